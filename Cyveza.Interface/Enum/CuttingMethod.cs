using Cyveza.Interface.Attribute;

namespace Cyveza.Interface.Enum
{
    /// <summary>
    /// 切割方法
    /// </summary>
    public enum CuttingMethod
    {
        /// <summary>
        /// 每切
        /// </summary>
        [Display(Name = nameof(EachCut))]
        EachCut,

        /// <summary>
        ///彻底切割
        /// </summary>
        [Display(Name = nameof(FinalCut))]
        FinalCut,

    }
}
