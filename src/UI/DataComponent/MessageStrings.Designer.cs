namespace Messages
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class MessageStrings
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal MessageStrings()
        {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager Manager
        {
            get; set;
        }

        internal static global::System.Globalization.CultureInfo GetCulture()
        {
            return resourceCulture;
        }

        internal static void SetCulture(object value)
        {
            resourceCulture = value as global::System.Globalization.CultureInfo;
        }

        internal static string ChineseSimplified
        {
            get
            {
                return Manager.GetString("CHS", resourceCulture);
            }
        }

        internal static string ChineseTraditional
        {
            get
            {
                return Manager.GetString("CHT", resourceCulture);
            }
        }

        internal static string Czech
        {
            get
            {
                return Manager.GetString("CSY", resourceCulture);
            }
        }

        internal static string German
        {
            get
            {
                return Manager.GetString("DEU", resourceCulture);
            }
        }

        internal static string English
        {
            get
            {
                return Manager.GetString("ENU", resourceCulture);
            }
        }
        internal static string Spanish
        {
            get
            {
                return Manager.GetString("ESP", resourceCulture);
            }
        }

        internal static string French
        {
            get
            {
                return Manager.GetString("FRA", resourceCulture);
            }
        }

        internal static string Italian
        {
            get
            {
                return Manager.GetString("ITA", resourceCulture);
            }
        }

        internal static string Japanese
        {
            get
            {
                return Manager.GetString("JPN", resourceCulture);
            }
        }

        internal static string Korean
        {
            get
            {
                return Manager.GetString("KOR", resourceCulture);
            }
        }

        internal static string Polish
        {
            get
            {
                return Manager.GetString("PLK", resourceCulture);
            }
        }

        internal static string PortugueseBrazil
        {
            get
            {
                return Manager.GetString("PTB", resourceCulture);
            }
        }

        internal static string Russian
        {
            get
            {
                return Manager.GetString("RUS", resourceCulture);
            }
        }
    }
}
