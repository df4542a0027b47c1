/*
 * Keeps crash reports as files in an Exceptions folder under the local config directory and
 * uploads them later. Each file is named by the report's Md5, so a repeated exception is written
 * only once.
 */
using System;
using System.IO;
using Cyveza.Common;

namespace Cyveza.Interface.Saas
{
    public class ExceptionManager
    {
        private string _saveDir = Path.Combine(GlobalDefine.LocalDataConfigDir, "Exceptions");

        public ExceptionManager()
        {
            if (!Directory.Exists(_saveDir))
                Directory.CreateDirectory(_saveDir);
        }

        public void SaveException(Exception ex)
        {
            var reporter = new ExceptionReportGenerator(GlobalDefine.Version, ex);
            var filePath = Path.Combine(_saveDir, reporter.Md5);

            //不重复保存相同的异常
            if (!File.Exists(filePath))
                File.WriteAllBytes(filePath, reporter.GenerateReport());
        }

        /// <summary>
        /// The caller cannot await this method. Files are sent one after another, and any the
        /// server rejects stay on disk for the next call.
        /// </summary>
        public async void ExceptionReport()
        {
            var saasApi = new SaasApi();

            foreach (var file in Directory.GetFiles(_saveDir))
            {
                if (await saasApi.CrashReport(file, Path.GetFileNameWithoutExtension(file)))
                {
                    File.Delete(file);
                }
            }
        }
    }
}
