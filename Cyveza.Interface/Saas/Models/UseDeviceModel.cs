/*
 * Adds one string field, sn, to SizeRecordModel.
 */
using System;

namespace Cyveza.Interface.Saas.Models
{
    [Serializable]
    public class UseDeviceModel : SizeRecordModel
    {
        public string sn { get; set; }
    }
}
