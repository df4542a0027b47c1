using System;

namespace Cyveza.Interface.Saas.Models
{
    /// <summary>
    /// A template group. children nests subgroups, and parentId is null at the top level.
    /// </summary>
    [Serializable]
    public class TemplateGroupModelV3 : ModelBase
    {
        /// <summary>
        /// 子分组集合
        /// </summary>
        public TemplateGroupModelV3[] children { get; set; }

        /// <summary>
        /// 模板分组ID
        /// </summary>
        public long id { get; set; }

        /// <summary>
        /// 语言组
        /// </summary>
        public string langName { get; set; }

        /// <summary>
        /// 语言集合
        /// </summary>
        public LanguageGroupModelV3[] langs { get; set; }

        /// <summary>
        /// 分组名
        /// </summary>
        public string name { get; set; }

        /// <summary>
        /// 父分组ID
        /// </summary>
        public long? parentId { get; set; }

        /// <summary>
        /// 排序
        /// </summary>
        public int? sort { get; set; }

        /// <summary>
        /// 状态：
        /// 关闭了100
        /// 删除了0
        /// 发布了200
        /// </summary>
        public int? status { get; set; }

        /// <summary>
        /// 模板类型：
        /// 官方模板1
        /// AI模板2
        /// 打印工具一键获取模板3
        /// </summary>
        public int? type { get; set; }
    }
}
