/*
 * Serial-number record that ties a product id to an SN id and SN text. snId is a string here,
 * while FirmwareModel holds it as a long.
 */
using System;

namespace Cyveza.Interface.Saas.Models
{
    [Serializable]
    public class SNModel : ModelBase
    {
        public long productId { get; set; }

        /// <summary>
        /// SNID
        /// </summary>
        public string snId { get; set; }

        /// <summary>
        /// SN号
        /// </summary>
        public string snNumber { get; set; }
    }
}
