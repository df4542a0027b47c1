/*
 * Language-specific name entry that ties a group id to a language id.
 */
using System;

namespace Cyveza.Interface.Saas.Models
{
    [Serializable]
    public class LanguageGroupModelV3 : ModelBase
    {
        public long groupId { get; set; }
        public long langId { get; set; }
        public string name { get; set; }
    }
}
