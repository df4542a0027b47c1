/*
 * Serializable video entry with group name and id, its own id, video, video name and photo
 * strings, and an integer sort order.
 */
using System;

namespace Cyveza.Interface.Saas.Models
{
    [Serializable]
    public class TutorialVideo : ModelBase
    {
        public string groupName { get; set; }
        public string groupId { get; set; }
        public string id { get; set; }

        public string operateVideo { get; set; }

        public string operateVideoName { get; set; }
        public string operateVideoPhoto { get; set; }

        public int sort { get; set; }
    }
}
