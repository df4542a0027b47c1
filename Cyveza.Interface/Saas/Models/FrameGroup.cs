/*
 * Frame group record with a language id, display name, sort order and the printer ids it applies
 * to.
 */
using System;

namespace Cyveza.Interface.Saas.Models
{
    [Serializable]
    public class FrameGroup : ModelBase
    {
        public string id { get; set; }

        public long langId { get; set; }

        public string frameGroupName { get; set; }

        public int frameGroupSort { get; set; }

        public string[] printerIds { get; set; }
    }
}
