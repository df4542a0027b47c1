/*
 * Nine content kinds, Text = 0 through Counter = 8. Each display name equals its member name, and
 * vCard keeps its lowercase v in both.
 */
using Cyveza.Interface.Attribute;

namespace Cyveza.Interface.Enum
{
    public enum QRCodeType
    {
        [Display(Name = "Text")]
        Text,
        [Display(Name = "Call")]
        Call,
        [Display(Name = "Mail")]
        Mail,
        [Display(Name = "SMS")]
        SMS,
        [Display(Name = "vCard")]
        vCard,
        [Display(Name = "Website")]
        Website,
        [Display(Name = "Datetime")]
        Datetime,
        [Display(Name = "FixData")]
        FixData,
        [Display(Name = "Counter")]
        Counter
    }
}
