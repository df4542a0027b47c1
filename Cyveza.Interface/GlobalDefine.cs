using System;
using System.IO;

namespace Cyveza.Interface
{
    public static class GlobalDefine
    {
        /// <summary>
        /// The program's name.
        /// </summary>
        public const string Labelife = "Cyveza";

        /// <summary>
        /// The user's local data folder for this program (settings, caches, reports); the main
        /// application may point it elsewhere before first use.
        /// </summary>
        public static string LocalDataConfigDir { get; set; } =
            Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), Labelife);

        /// <summary>
        /// The Config folder shipped beside the program.
        /// </summary>
        public static string ConfigDir { get; set; } = Path.Combine(AppContext.BaseDirectory, "Config");

        public static string Version { get; } = typeof(GlobalDefine).Assembly.GetName().Version.ToString(3);
    }
}
