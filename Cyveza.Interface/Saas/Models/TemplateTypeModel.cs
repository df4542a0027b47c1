/*
 * Template type record with id, language id, display name and sort order, plus the inherited audit
 * fields.
 */
using System;

namespace Cyveza.Interface.Saas.Models
{
    [Serializable]
    public class TemplateTypeModel : ModelBase
    {
        public long id { get; set; }

        public long langId { get; set; }
 
        public string templateName { get; set; }

        public int templateSort { get; set; }
    }
}
