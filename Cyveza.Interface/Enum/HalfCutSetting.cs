/*
 * Three half-cut modes, HalfCutDepth = 0 first. ISetting keeps one alongside a HalfCutDepthOption.
 */
using Cyveza.Interface.Attribute;

namespace Cyveza.Interface.Enum
{
    public enum HalfCutSetting
    {
        [Display(Name = "HalfCutDepth")]
        HalfCutDepth,
        [Display(Name = "DrawDividingLine")]
        DrawDividingLine,
        [Display(Name = "NoAction")]
        NoAction
    }
}
