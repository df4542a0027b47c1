/*
 * Serializable video group with string id, name, platform id and language id, plus an integer sort
 * order.
 */
using System;

namespace Cyveza.Interface.Saas.Models
{
    [Serializable]
    public class VideoGroup : ModelBase
    {
        public string id { get; set; }
        public string groupName { get; set; }
        public string platformId { get; set; }
        public string langId { get; set; }

        public int sort { get; set;}
    }
}
