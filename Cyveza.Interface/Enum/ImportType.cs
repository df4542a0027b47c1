using Cyveza.Interface.Attribute;

namespace Cyveza.Interface.Enum
{
    /// <summary>
    /// The names sit in the Display attributes, so renaming a member does not change the key shown
    /// to users.
    /// </summary>
    public enum ImportType
    {
        [Display(Name = "PDF_FixSize")]
        PDF_FixSize,//PDF 固定尺寸4*4
        [Display(Name = "PDF_4_4")]
        PDF_4_4,//PDF 标签尺寸4*4
        [Display(Name = "PDF_4_6")]
        PDF_4_6,//PDF 标签尺寸4*6
        [Display(Name = "PDF_4_8")]
        PDF_4_8,//PDF 标签尺寸4*8
        /// <summary>
        /// The member is PDF but its Display key is PDF_Normal, so lookups by display key and by
        /// enum name differ here.
        /// </summary>
        [Display(Name = "PDF_Normal")]
        PDF, //PDF 标签尺寸PDF显示尺寸
        [Display(Name = "PDF_LTL_Product")]
        PDF_LTL_Product,//PDF_LTL产品
        /// <summary>
        /// Hidden from pickers, so it can only be chosen by code.
        /// </summary>
        [Display(Name = "Multi_Image", IsVisible = false)]
        Multi_Image//多资源导入
    }
}
