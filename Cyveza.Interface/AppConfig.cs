/*
 * Holds the application settings as one shared, lazily loaded instance that is stored as XML. The
 * first read of Default calls Load. Load tries the per-user copy under LocalDataConfigDir first,
 * then the packaged file under ConfigDir. If both fail, it returns a fresh object that carries the
 * property initializer defaults. Save only ever writes the per-user copy, so the packaged file
 * stays unchanged and later loads prefer the saved copy. Both paths switch the thread culture to
 * en-US around the XML work, so files are read and written under one fixed culture.
 */
using System;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Xml.Serialization;
using Cyveza.Common.Save;
using Cyveza.Log;

namespace Cyveza.Interface
{
    /// <summary>
    /// App配置
    /// </summary>
    [Serializable]
    public class AppConfig
    {
        /// <summary>
        /// Cached instance. It is null until Default is first read; setting Default to null makes
        /// the next read load from disk again.
        /// </summary>
        private static AppConfig _default = null;
        private AppConfig() { }
        [XmlIgnore]
        public static AppConfig Default
        {
            get
            {
                if (_default == null)
                {
                    _default = Load();
                }
                return _default;
            }
            set
            {
                _default = value;
            }
        }



        /// <summary>
        /// 加载保存的文件
        /// 先读临时文件，再读包目录下的具体配置文件
        /// </summary>
        /// <returns></returns>
        static AppConfig Load()
        {
            //读写都使用英语
            CultureInfo currentCulture = Thread.CurrentThread.CurrentCulture;
            // The caller's culture was captured just above and is put back once both load attempts
            // are done.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");

            SaveLoadResult<AppConfig> result = null;
            string path = Path.Combine(GlobalDefine.LocalDataConfigDir, "AppConfig.xml");
            if (File.Exists(path))
            {
                result = new XMLSaver<AppConfig>().Load(path);
            }
            // Falls back when the local file is absent (result is still null) or when loading it
            // did not succeed.
            if (result == null || !result.IsSucceed)
            {
                path = Path.Combine(GlobalDefine.ConfigDir, "AppConfig.xml");
                // The packaged file is loaded without an existence check; whether it worked is
                // judged from result below.
                result= new XMLSaver<AppConfig>().Load(path);

            }

            Thread.CurrentThread.CurrentCulture = currentCulture;
            if (result == null || !result.IsSucceed)
            {
                // Neither file loaded, so defaults from the initializers apply, for example
                // PrintQuality 1, BlackThreshold 127 and WireTubeTime 3000.
                return new AppConfig();
            }
            return result.Value;
        }

        /// <summary>
        /// 保存到临时文件
        /// 读取如果没有则使用配置包中的文件生成
        /// 配置包中的文件不去修改
        /// </summary>
        public void Save()
        {
            // Same file name and directory that Load tries first, so a saved config wins over the
            // packaged one on the next start.
            string path = Path.Combine(GlobalDefine.LocalDataConfigDir, "AppConfig.xml");
            //读写都使用英语
            CultureInfo currentCulture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            new XMLSaver<AppConfig>().Save(this, path, true);
            Thread.CurrentThread.CurrentCulture = currentCulture;
        }

        /// <summary>
        /// 是否生成调试日志
        /// </summary>
        public bool DebugLog
        {
            get
            {
                // The value is not kept in this object; it lives in the shared DebugLogger, so
                // assigning it turns logging on or off at once.
                return DebugLogger.Instance.CanLog;
            }
            set
            {
                DebugLogger.Instance.CanLog = value;
            }
        }
        /// <summary>
        /// The cloud catalogue server (SaasApi).
        /// </summary>
        public string SaasHost { get; set; } = "https://cloud.example/api-v1.0";

        /// <summary>
        /// The server of the v3 paper and template catalogue (SaasApi).
        /// </summary>
        public string SaasHostPaper { get; set; } = "https://paper.example";

        public bool DirectConnection
        {
            get; set;
        }

        public float PaperLeftInvalid
        {
            get; set;
        }
        public float PaperRightInvalid
        {
            get; set;
        }
        /// <summary>
        /// 新打印质量默认值为1
        /// </summary>
        public float PrintQuality { get; set; } = 1;
        /// <summary>
        /// 是否增加纸张
        /// </summary>
        public bool AddCustomPaperSize { get; set; } = true;
        /// <summary>
        /// dpi
        /// </summary>
        public float Dpi
        {
            get; set;
        }
        /// <summary>
        /// 打印条码放大倍数
        /// </summary>
        public float BarcodeX { get; set; } = 1;
        /// <summary>
        /// 默认为false
        /// </summary>
        public bool BTDebug
        {
            get; set;
        }

        /// <summary>
        /// 等待下丝时间
        /// </summary>
        public int WireTubeTime { get; set; } = 3000;
        /// <summary>
        /// 是否开启蓝牙搜索
        /// </summary>
        public bool BLESearch
        {
            get; set;
        }

        /// <summary>
        /// 是否开启蓝牙连接
        /// </summary>
        public bool BLEConnect
        {
            get; set;
        }
        /// <summary>
        /// 固件文件
        /// </summary>
        public string FirmwareFile
        {
            get; set;
        }
        /// <summary>
        /// 是否使用lottiesharp
        /// </summary>
        public bool LottieSharpEnable { get; set; } = true;
        /// <summary>
        ///PDFDPI  值为渲染PDF的分辨率
        /// </summary>
        public float PDFRenderSize { get; set; } = 800;
        /// <summary>
        /// 检测黑的阈值
        /// </summary>
        public int BlackThreshold { get; set; } = 127;
        /// <summary>
        /// 网络短连接，默认为True
        /// </summary>
        public bool NetworkShortConnect { get; set; } = true;
        /// <summary>
        /// 打印机的日志开关
        /// </summary>
        public bool PrinterLog { get; set; }
        /// <summary>
        /// 打印机日志临界值
        /// </summary>
        public int PrinterLogFileSize { get; set; } = 1;
        /// <summary>
        /// 打印机日志文件数量，默认为1
        /// </summary>
        public int PrinterLogBakFileCount { get; set; } = 1;
    }
}
