using System.Globalization;

namespace Cyveza.Common.Utility
{
    public static class CultureInfoHelper
    {
        /// <summary>
        /// The culture the server's dates and numbers are written in.
        /// </summary>
        public static CultureInfo En_US { get; } = CultureInfo.GetCultureInfo("en-US");
    }
}
