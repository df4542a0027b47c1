/*
 * Serializable record of a released update: an integer id and status, a creation time, and strings
 * for version number, version name, name, file URL, md5 and system architecture.
 */
using System;

namespace Cyveza.Interface.Saas.Models
{
    [Serializable]
    public class UpdateModel
    {
        public int id { get; set; }

        public string versionNumber { get; set; }

        public string fileUrl { get; set; }

        public DateTime createTime { get; set; }

        public string name { get; set; }

        public string versionName { get; set; }

        public int status { get; set; }

        public string md5 { get; set; }

        public string systemArchitecture { get; set; }

    }
}
