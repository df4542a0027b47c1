using System;

namespace Cyveza.Interface.Saas.Models
{
    /// <summary>
    /// A size group. children holds second-level groups, and parentId is null at the top level.
    /// </summary>
    [Serializable]
    public class PaperGroupModelV3 : ModelBase
    {
        /// <summary>
        /// 二级列表
        /// </summary>
        public PaperGroupModelV3[] children { get; set; }

        /// <summary>
        /// 创建者id
        /// </summary>
        public long createId { get; set; }

        /// <summary>
        /// 尺寸组id
        /// </summary>
        public long id { get; set; }

        /// <summary>
        /// 尺寸组多语言拼接字符串
        /// </summary>
        public string langName { get; set; }

        /// <summary>
        /// 尺寸组多语言对象列表
        /// </summary>
        public LanguageGroupModelV3[] langs { get; set; }

        /// <summary>
        /// 尺寸组名称
        /// </summary>
        public string name { get; set; }

        /// <summary>
        /// 上级尺寸组id
        /// </summary>
        public long? parentId { get; set; }

        /// <summary>
        /// 状态
        /// </summary>
        public int status { get; set; }
    }
}
