/*
 * Language entry from the service with its code, numeric id and display name.
 */
using System;

namespace Cyveza.Interface.Saas.Models
{
    [Serializable]
    public class LanguageModel : ModelBase
    {
        public string langCode { get; set; }

        public long langId { get; set; }

        public string langName { get; set; }
    }
}
