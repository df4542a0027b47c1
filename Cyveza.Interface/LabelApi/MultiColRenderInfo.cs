/*
 * Holds seven independent boolean flags for multi-column rendering: one for each margin side, one
 * for each of the two paddings and one for the corner radius. It has no logic of its own.
 */
namespace Cyveza.Interface.LabelApi
{
    /// <summary>
    /// 多列渲染显示信息
    /// </summary>
    public class MultiColRenderInfo
    {
        public bool ShowMarginTop { get; set; }
        public bool ShowMarginBottom { get; set; }
        public bool ShowMarginLeft { get; set; }
        public bool ShowMarginRight { get; set; }
        public bool ShowPaddingW { get; set; }
        public bool ShowPaddingH { get; set; }
        public bool ShowCornerRadius { get; set; }
    }
}
