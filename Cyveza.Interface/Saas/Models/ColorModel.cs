/*
 * Color entry from the service. The Color property parses colorValue as hex into a CyvezaColor on
 * every read.
 */
using Cyveza.Common;

namespace Cyveza.Interface.Saas.Models
{
    public class ColorModel : ModelBase
    {
        public string id { get; set; }

        public string colorName { get; set; }

        public string colorType { get; set; }

        public string colorValue { get; set; }

        public CyvezaColor Color => CyvezaColor.FromHex(colorValue);
    }
}
