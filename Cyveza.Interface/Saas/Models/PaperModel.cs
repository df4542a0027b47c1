using System;
using Cyveza.Interface.Enum;

namespace Cyveza.Interface.Saas.Models
{
    // 后台对尺寸的定义
    [Serializable]
    public class PaperModel : ModelBase
    {
        /// <summary>
        /// 英制 宽x高
        /// </summary>
        public string displayIn { get; set; }

        /// <summary>
        /// 公制 宽x高
        /// </summary>
        public string displayMm { get; set; }

        /// <summary>
        /// 高度 (单位英寸)
        /// </summary>
        public string inHighSize { get; set; }

        /// <summary>
        /// 宽度 (单位英寸)
        /// </summary>
        public string inWideSize { get; set; }

        /// <summary>
        /// 间隙距离 (毫米)
        /// </summary>
        public float? intervalheight { get; set; }

        /// <summary>
        /// 语言Id
        /// </summary>
        public long langId { get; set; }

        /// <summary>
        /// 高度 (单位毫米)
        /// </summary>
        public double mmHighSize { get; set; }

        /// <summary>
        /// 宽度 (单位毫米)
        /// </summary>
        public double mmWideSize { get; set; }

        /// <summary>
        /// 打印机产品id集合
        /// </summary>
        public long[] productIds { get; set; }

        /// <summary>
        /// 打印机产品型号集合
        /// </summary>
        public string[] productNames { get; set; }

        /// <summary>
        /// 形状标记枚举
        /// </summary>
        public PaperShape shape { get; set; }

        /// <summary>
        /// 尺寸id
        /// </summary>
        public long sizeId { get; set; }

        /// <summary>
        /// 尺寸名称
        /// </summary>
        public string sizeName { get; set; }

        /// <summary>
        /// 尺寸排序
        /// </summary>
        public int sizeSort { get; set; }

        /// <summary>
        /// 纸张种类 无带标记枚举
        /// </summary>
        public PaperType type { get; set; }

        /// <summary>
        /// 背景色
        /// </summary>
        public string backgroundColor { get; set; }

        /// <summary>
        /// 纸张方向
        /// </summary>
        public bool isRotate180 { get; set; }

        /// <summary>
        /// 左空白
        /// </summary>
        public float? leftBlank { get; set; }

        /// <summary>
        /// 右空白
        /// </summary>
        public float? rightBlank { get; set; }

        /// <summary>
        /// 上空白
        /// </summary>
        public float? upBlank { get; set; }

        /// <summary>
        /// 下空白
        /// </summary>
        public float? downBlank { get; set; }

        /// <summary>
        /// 后台尺寸图片
        /// </summary>
        public string sizeUrl { get; set; }

        // 本地变量
        /// <summary>
        /// 本地下载的纸张背景文件名
        /// </summary>
        public string backgroundFileLocal { get; set; }

        /// <summary>
        /// 纸张是否使用背景图
        /// </summary>
        public bool useBackgroundImage { get; set; }

        /// <summary>
        /// 名称样式
        /// </summary>
        public string typeName { get; set; }

        /// <summary>
        /// 显示模式(公制)
        /// </summary>
        public string showDisplayMm { get; set; }

        /// <summary>
        /// 显示模式(英制)
        /// </summary>
        public string showDisplayIn { get; set; }

        /// <summary>
        /// 尺寸类型筛选：
        /// 传所有-不传
        /// 公制 -1
        /// 英制 -2
        /// </summary>
        public PaperCategory category { get; set; }
    }
}
