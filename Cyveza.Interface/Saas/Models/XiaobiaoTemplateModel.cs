using Cyveza.Interface.Curl.Client;
using Cyveza.Interface.Enum;

namespace Cyveza.Interface.Saas.Models
{
    /// <summary>
    /// Template record carrying label size in millimetres on top of the base template fields.
    /// </summary>
    public class XiaobiaoTemplateModel: TemplateModel
    {
        /// <summary>
        /// 模板排序
        /// </summary>
        public int templateSort { get; set; }

        /// <summary>
        /// Checksum string as delivered by the service.
        /// </summary>
        public string md5 { get; set; }

        /// <summary>
        /// 是模板 0:正式 1:模板 2:扫货 3:白板
        /// </summary>
        public int isTemplate { get; set; }

        /// <summary>
        /// 标签宽
        /// </summary>
        public double mmWideSize { get; set; }
        /// <summary>
        /// 标签高
        /// </summary>
        public double mmHighSize { get; set; }
        /// <summary>
        /// 字体颜色
        /// </summary>
        public string fontColor { get; set; }
        /// <summary>
        /// 数据来源
        /// </summary>
        public string type { get; set; }
    }

}
