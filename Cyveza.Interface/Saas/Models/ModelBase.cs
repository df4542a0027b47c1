/*
 * Audit fields shared by most service records: creation, update and deletion times as strings, the
 * users involved and a creator id.
 */
using System;

namespace Cyveza.Interface.Saas.Models
{
    [Serializable]
    public class ModelBase
    {
        public string createTime { get; set; }

        public string createUser { get; set; }

        public string updateTime { get; set; }

        public string updateUser { get; set; }

        public string deleteTime { get; set; }

        public long creatorId { get; set; }
    }
}
