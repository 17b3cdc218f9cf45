namespace Tooltips {
    /// <summary>
    ///   一个强类型的资源类，用于查找本地化的字符串等。
    /// </summary>
    // 此类是由 StronglyTypedResourceBuilder
    // 类通过类似于 ResGen 或 Visual Studio 的工具自动生成的。
    // 若要添加或移除成员，请编辑 .ResX 文件，然后重新运行 ResGen
    // (以 /str 作为命令选项)，或重新生成 VS 项目。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class TooltipStrings {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal TooltipStrings() {
        }
        
        /// <summary>
        ///   返回此类使用的缓存的 ResourceManager 实例。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager Manager {
            get;
            set;
        }
        
        /// <summary>
        ///   使用此强类型资源类，为所有资源查找
        ///   重写当前线程的 CurrentUICulture 属性。
        /// </summary>
        internal static global::System.Globalization.CultureInfo GetCulture() {
            return resourceCulture;
        }
        
        internal static void SetCulture(object value) {
            resourceCulture = value as global::System.Globalization.CultureInfo;
        }
        
        internal static string ChineseSimplified {
            get {
                return Manager.GetString("CHS", resourceCulture);
            }
        }
        
        internal static string ChineseTraditional {
            get {
                return Manager.GetString("CHT", resourceCulture);
            }
        }
        
        internal static string Czech {
            get {
                return Manager.GetString("CSY", resourceCulture);
            }
        }
        
        internal static string German {
            get {
                return Manager.GetString("DEU", resourceCulture);
            }
        }
        
        internal static string English {
            get {
                return Manager.GetString("ENU", resourceCulture);
            }
        }
        
        internal static string Spanish {
            get {
                return Manager.GetString("ESP", resourceCulture);
            }
        }
        
        internal static string French {
            get {
                return Manager.GetString("FRA", resourceCulture);
            }
        }
        
        internal static string Italian {
            get {
                return Manager.GetString("ITA", resourceCulture);
            }
        }
        
        internal static string Japanese {
            get {
                return Manager.GetString("JPN", resourceCulture);
            }
        }
        
        internal static string Korean {
            get {
                return Manager.GetString("KOR", resourceCulture);
            }
        }
        
        internal static string Polish {
            get {
                return Manager.GetString("PLK", resourceCulture);
            }
        }
        
        internal static string PortugueseBrazil {
            get {
                return Manager.GetString("PTB", resourceCulture);
            }
        }
        
        internal static string Russian {
            get {
                return Manager.GetString("RUS", resourceCulture);
            }
        }
    }
}
