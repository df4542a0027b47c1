using System;
using System.Text;

namespace Cyveza.Common
{
    /// <summary>
    /// A crash report: the program version, the time and the exception with its inner ones.
    /// </summary>
    public class ExceptionReportGenerator
    {
        readonly string _version;
        readonly Exception _exception;

        public ExceptionReportGenerator(string version, Exception exception)
        {
            _version = version;
            _exception = exception;
        }

        /// <summary>
        /// Names the exception, not the moment: the same exception in the same version gives the
        /// same Md5.
        /// </summary>
        public string Md5 => CommonFunc.CreateMD5(Encoding.UTF8.GetBytes(_version + "\n" + _exception));

        public byte[] GenerateReport()
        {
            return Encoding.UTF8.GetBytes($"Version: {_version}\nTime: {DateTime.Now:yyyy-MM-dd HH:mm:ss}\nOS: {CommonFunc.GetWindowsVersion(out _)}\n\n{_exception}\n");
        }
    }
}
