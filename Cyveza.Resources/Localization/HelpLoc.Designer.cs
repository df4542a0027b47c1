namespace Cyveza.Resources.Localization {
    // 類別會透過 ResGen 或 Visual Studio 這類工具自動產生。
    // 若要新增或移除成員，請編輯 .ResX 檔，然後重新執行 ResGen
    // (以 /str 選項)，或重建 VS 專案。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class HelpLoc {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal HelpLoc() {
        }
        
        /// <summary>
        ///   傳回這個類別使用的快取的 ResourceManager 執行個體。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Cyveza.Resources.Localization.HelpLoc", typeof(HelpLoc).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   覆寫目前執行緒的 CurrentUICulture 屬性，對象是所有
        ///   使用這個強類型資源類別的資源查閱。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        public static string Alignment {
            get {
                return ResourceManager.GetString("Alignment", resourceCulture);
            }
        }
        
        public static string Alignmentbody {
            get {
                return ResourceManager.GetString("Alignmentbody", resourceCulture);
            }
        }
        
        public static string Connect {
            get {
                return ResourceManager.GetString("Connect", resourceCulture);
            }
        }
        
        public static string ConnectBody {
            get {
                return ResourceManager.GetString("ConnectBody", resourceCulture);
            }
        }
        
        public static string Controlpanel {
            get {
                return ResourceManager.GetString("Controlpanel", resourceCulture);
            }
        }
        
        public static string Controlpanelbody {
            get {
                return ResourceManager.GetString("Controlpanelbody", resourceCulture);
            }
        }
        
        public static string DataImportbody {
            get {
                return ResourceManager.GetString("DataImportbody", resourceCulture);
            }
        }
        
        public static string Helpbody {
            get {
                return ResourceManager.GetString("Helpbody", resourceCulture);
            }
        }
        
        public static string ImportPDFbody {
            get {
                return ResourceManager.GetString("ImportPDFbody", resourceCulture);
            }
        }
        
        public static string New {
            get {
                return ResourceManager.GetString("New", resourceCulture);
            }
        }
        
        public static string Newbody {
            get {
                return ResourceManager.GetString("Newbody", resourceCulture);
            }
        }
        
        public static string Open {
            get {
                return ResourceManager.GetString("Open", resourceCulture);
            }
        }
        
        public static string Openbody {
            get {
                return ResourceManager.GetString("Openbody", resourceCulture);
            }
        }
        
        public static string PrintHistory {
            get {
                return ResourceManager.GetString("PrintHistory", resourceCulture);
            }
        }
        
        public static string PrintHistoryBody {
            get {
                return ResourceManager.GetString("PrintHistoryBody", resourceCulture);
            }
        }
        
        public static string PrintSetting {
            get {
                return ResourceManager.GetString("PrintSetting", resourceCulture);
            }
        }
        
        public static string PrintSettingbody {
            get {
                return ResourceManager.GetString("PrintSettingbody", resourceCulture);
            }
        }
        
        public static string Recently {
            get {
                return ResourceManager.GetString("Recently", resourceCulture);
            }
        }
        
        public static string Recentlybody {
            get {
                return ResourceManager.GetString("Recentlybody", resourceCulture);
            }
        }
        
        public static string SaasTemplatebody {
            get {
                return ResourceManager.GetString("SaasTemplatebody", resourceCulture);
            }
        }
        
        public static string ShowNoMore {
            get {
                return ResourceManager.GetString("ShowNoMore", resourceCulture);
            }
        }
        
        public static string Summary {
            get {
                return ResourceManager.GetString("Summary", resourceCulture);
            }
        }
        
        public static string Summarybody {
            get {
                return ResourceManager.GetString("Summarybody", resourceCulture);
            }
        }
        
        public static string TemplateSet {
            get {
                return ResourceManager.GetString("TemplateSet", resourceCulture);
            }
        }
        
        public static string Toolbar {
            get {
                return ResourceManager.GetString("Toolbar", resourceCulture);
            }
        }
        
        public static string Toolbarbody {
            get {
                return ResourceManager.GetString("Toolbarbody", resourceCulture);
            }
        }
    }
}
