/*
 * User feedback payload. Device name, platform and version name are fixed or read from
 * GlobalDefine, while the feedback text, contact details, photo, firmware code and printer type
 * are set by the caller.
 */
using System;

namespace Cyveza.Interface.Saas.Models
{
    [Serializable]
    public class FeedbackModel
    {
        /// <summary>
        /// windows
        /// </summary>
        public string deviceName => "Win";

        public string feedback { get; set; }

        public string nickname { get; set; }

        public string phone { get; set; }

        public string platform => "labelife";

        public string versionName => GlobalDefine.Version;

        public string photo { get; set; }

        public string firmwareCode { get; set; }

        public string printerType { get; set; }
    }
}
