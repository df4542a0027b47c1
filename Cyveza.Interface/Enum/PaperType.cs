/*
 * Paper kinds, converted to and from JSON through EmptyStringEnumConverter. Three members take
 * display text from LanguageResourceType.Main by key, and ContinueLabel's key is "ContinuousPaper"
 * rather than its member name. MultiColLabel has no Name and IsVisible = false, but it still holds
 * 2, which keeps BlackMarkLabel at 3.
 */
using Cyveza.Interface.Attribute;
using Cyveza.Interface.HttpInterface;
using Cyveza.Resources;
using Newtonsoft.Json;

namespace Cyveza.Interface.Enum
{
    [JsonConverter(typeof(EmptyStringEnumConverter))]
    public enum PaperType
    {
        /// <summary>
        /// 不干胶
        /// </summary>
        [Display(LanguageResourceType.Main, Name = "DieCutLabel")]
        DieCutLabel,
        /// <summary>
        /// 连续纸
        /// </summary>
        [Display(LanguageResourceType.Main, Name = "ContinuousPaper")]
        ContinueLabel,
        /// <summary>
        /// 每页多列不干胶
        /// </summary>
        [Display(IsVisible = false)]
        MultiColLabel,
        /// <summary>
        /// 连续标签纸
        /// </summary>
        [Display(LanguageResourceType.Main, Name = "BlackMarkLabel")]
        BlackMarkLabel
    }
}
