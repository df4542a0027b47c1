/*
 * Material group records. The base form carries a language, name, sort order, platform and printer
 * ids. The derived form adds a parent id and nested groups, so groups can form a tree.
 */
using System;

namespace Cyveza.Interface.Saas.Models
{
    [Serializable]
    public class MaterialGroup : ModelBase
    {
        public string id { get; set; }

        public long langId { get; set; }

        public string materialGroupName { get; set; }

        public int materialGroupSort { get; set; }

        public long platformId { get; set; }

        public string[] printerIds { get; set; }
    }

    /// <summary>
    /// PC用的素材分组
    /// </summary>
    [Serializable]
    public class MaterialGroupByPC : MaterialGroup
    {
        /// <summary>
        /// Parent group id; the nested groups are held in secondMaterialGroups.
        /// </summary>
        public long pid { get; set; }

        public MaterialGroupByPC[] secondMaterialGroups { get; set; }
    }
}
