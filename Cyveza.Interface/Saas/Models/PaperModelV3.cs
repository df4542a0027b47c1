using System;
using Cyveza.Common.Extention;

namespace Cyveza.Interface.Saas.Models
{
    /// <summary>
    /// A label size from the cloud. The local file names are filled in on this machine.
    /// </summary>
    [Serializable]
    public class PaperModelV3 : ModelBase
    {
        /// <summary>
        /// 纸张背景色
        /// </summary>
        public string backgroundColor { get; set; }
        /// <summary>
        /// Set locally, not by the cloud.
        /// </summary>
        public string backgroundFileLocal { get; set; }

        /// <summary>
        /// 背景图偏移
        /// </summary>
        public float? bottomOffset { get; set; }

        /// <summary>
        /// 与尺寸关联的打印机型
        /// </summary>
        public string deviceName { get; set; }

        /// <summary>
        /// The printer models this size applies to.
        /// </summary>
        public string[] devices { get; set; }

        /// <summary>
        /// 尺寸分组id
        /// </summary>
        public long groupId { get; set; }

        /// <summary>
        /// 是否为空白尺寸
        /// -1:否
        /// 1:是
        /// </summary>
        public int hasTail { get; set; }

        /// <summary>
        /// 纸张高度
        /// </summary>
        public float? height { get; set; }

        /// <summary>
        /// 尺寸ID
        /// </summary>
        public long id { get; set; }

        /// <summary>
        /// 标签间隙，非连续纸则为空 = NULL or 0为连续纸
        /// </summary>
        public float? intervalheight { get; set; }

        /// <summary>
        /// 尺寸多语言字符
        /// </summary>
        public string langName { get; set; }

        /// <summary>
        /// 尺寸多语言实体数组
        /// </summary>
        public LanguageGroupModelV3[] langs { get; set; }

        /// <summary>
        /// 尺寸布局
        /// </summary>
        public int layoutType { get; set; }

        /// <summary>
        /// 左空白距离
        /// </summary>
        public float? leftBlank { get; set; }

        /// <summary>
        /// 右空白距离
        /// </summary>
        public float? rightBlank { get; set; }

        /// <summary>
        /// 上空白距离
        /// </summary>
        public float? upBlank { get; set; }

        /// <summary>
        /// 下空白距离
        /// </summary>
        public float? downBlank { get; set; }

        /// <summary>
        /// 左偏移
        /// </summary>
        public float? leftOffset { get; set; }

        /// <summary>
        /// 物料code
        /// </summary>
        public string materialCode { get; set; }

        /// <summary>
        /// 物料列表
        /// </summary>
        public string[] materialCodeArray { get; set; }

        /// <summary>
        /// 标签中心偏移
        /// </summary>
        public float? middleOffset { get; set; }

        /// <summary>
        /// 尺寸名称
        /// </summary>
        public string name { get; set; }

        /// <summary>
        /// 对应纸张种类
        /// </summary>
        public int paperTypeId { get; set; }

        /// <summary>
        /// 打印机产品型号
        /// </summary>
        public string productCode { get; set; }

        /// <summary>
        /// 右偏移
        /// </summary>
        public float? rightOffset { get; set; }

        /// <summary>
        /// 180度旋转
        /// </summary>
        public int rotation { get; set; }

        /// <summary>
        /// 分组名称待定
        /// </summary>
        public string sizeGroupName { get; set; }

        /// <summary>
        /// 排序字段
        /// </summary>
        public int sort { get; set; }

        /// <summary>
        /// 状态
        /// 关闭了100
        /// 删除了0
        /// 发布了200
        /// </summary>
        public int status { get; set; }

        /// <summary>
        /// 尾部方向
        /// </summary>
        public int tailDirection { get; set; }

        /// <summary>
        /// 空白标签范围长度
        /// </summary>
        public float? tailLength { get; set; }

        /// <summary>
        /// 标签微型图
        /// </summary>
        public string thumbUrl { get; set; }

        /// <summary>
        /// Set locally, not by the cloud.
        /// </summary>
        public string thumbFileLocal { get; set; }

        /// <summary>
        /// 上偏移
        /// </summary>
        public float? topOffset { get; set; }

        /// <summary>
        /// 使用背景图片，0时不使用
        /// </summary>
        public int? useBackgroundImage { get; set; }

        /// <summary>
        /// 纸张宽度
        /// </summary>
        public float? width { get; set; }

        /// <summary>
        /// Kept as the raw text received, unlike PaperModel's PaperShape enum.
        /// </summary>
        public string shape { get; set; }

        /// <summary>
        /// Nullable, so a missing value stays distinct from 0.
        /// </summary>
        public int? category { get; set; }

        public int paperDirection { get; set; }

        /// <summary>
        /// 纸张方向
        /// 1为横向(即标签直接通过打印头打印出来的受情况)
        /// </summary>
        public int isRotate180 { get; set; }

        /// <summary>
        /// The width in millimetres used for display. DisplaySize and DisplaySize_in read only
        /// these two fields.
        /// </summary>
        public float labelifeWidth { get; set; }

        public float labelifeHeight { get; set; }

        public string labelifeThumbUrl { get; set; }

        /// <summary>
        /// Empty when either side is 0. Trailing zeros are dropped, e.g. 50 × 30.5 gives "50mm ×
        /// 30.5mm".
        /// </summary>
        public string DisplaySize
        {
            get
            {
                if (labelifeWidth == 0 || labelifeHeight == 0)
                {
                    return "";
                }

                return $"{labelifeWidth :0.##}mm × {labelifeHeight:0.##}mm";
            }
        }

        /// <summary>
        /// Inches rounded to two places. For 50.8 mm × 25.4 mm this gives 2" × 1". Empty when
        /// either side is 0.
        /// </summary>
        public string DisplaySize_in
        {
            get
            {
                if (labelifeWidth == 0 || labelifeHeight == 0)
                {
                    return "";
                }

                return $"{Math.Round(labelifeWidth.InchesFromMM(), 2):0.##}\" × {Math.Round(labelifeHeight.InchesFromMM(), 2):0.##}\"";
            }
        }
    }
}
