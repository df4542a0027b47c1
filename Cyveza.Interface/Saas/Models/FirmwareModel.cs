/*
 * Firmware record that adds download, version, checksum and serial-number fields to the product id
 * and audit fields it inherits.
 */
using System;

namespace Cyveza.Interface.Saas.Models
{
    [Serializable]
    public class FirmwareModel : PrinterIdModel
    {
        public long firmwareId { get; set; }

        public string firmwareName { get; set; }

        public string firmwareRemark { get; set; }

        public string firmwareUrl { get; set; }

        public string firmwareVersion { get; set; }

        public string md5 { get; set; }

        public long snId { get; set; }

        public string snNumber { get; set; }

        public int dialog { get; set; }
    }
}
