namespace Resources {
    /// <summary>
    ///   Класс ресурса со строгой типизацией для поиска локализованных строк и т.д.
    /// </summary>
    // Этот класс был автоматически создан с помощью StronglyTypedResourceBuilder
    // автоматически путем такой программы, как ResGen или Visual Studio.
    // Чтобы добавить или удалить член, измените файл ресурсов .ResX, а затем перезапустите ResGen
    // с параметром /str или перестройте свой проект VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class StringResources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal StringResources() {
        }
        
        /// <summary>
        ///   Возвращает кэшированный экземпляр ResourceManager, использованный этим классом.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Quavevia.Rm.Helpers.Localize", typeof(StringResources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   @global::System.Globalization.CultureInfo, использующий текущий поток, для всех подстановок ресурсов с помощью этого
        ///   строгого класса ресурса.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на ServerVersion.
        /// </summary>
        internal static string ServerVersion {
            get {
                return ResourceManager.GetString("ServerVersion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Здесь будет отображаться подсказка Quavevia.
        /// </summary>
        internal static string Здесь_будет_отображаться_подсказка_Quavevia {
            get {
                return ResourceManager.GetString("Здесь_будет_отображаться_подсказка_Quavevia", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Лицензия будет разъединена, так как запускается новый пакет обновлений Quavevia.
        /// </summary>
        internal static string Лицензия_будет {
            get {
                return ResourceManager.GetString("Лицензия_будет", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Обновление продуктов.
        /// </summary>
        internal static string Обновление_приложений {
            get {
                return ResourceManager.GetString("Обновление_приложений", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Отключение лицензионного ключа.
        /// </summary>
        internal static string Отключение_лицензионного_ключа {
            get {
                return ResourceManager.GetString("Отключение_лицензионного_ключа", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Обратитесь к администратору сети или компании.
        /// </summary>
        internal static string Отсутствует_файл_конфигурации_обратитесь_к_администратору_компании {
            get {
                return ResourceManager.GetString("Отсутствует_файл_конфигурации_обратитесь_к_администратору_компании", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ошибка загрузки файла конфигурации с удаленного сервера.
        /// </summary>
        internal static string Ошибка_загрузки_с_удаленного_сервера {
            get {
                return ResourceManager.GetString("Ошибка_загрузки_с_удаленного_сервера", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Подсказка.
        /// </summary>
        internal static string Подсказка {
            get {
                return ResourceManager.GetString("Подсказка", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Желаем Вам успешной работы и благоприятных идей.
        /// </summary>
        internal static string Подсказка2 {
            get {
                return ResourceManager.GetString("Подсказка2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на При следующем запуске Autodesk Revit будет произведено обновление продуктов Quavevia компании.
        /// </summary>
        internal static string При_следующем_открытии_Revit_обновления_будут_загружены {
            get {
                return ResourceManager.GetString("При_следующем_открытии_Revit_обновления_будут_загружены", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Продолжить.
        /// </summary>
        internal static string Продолжить {
            get {
                return ResourceManager.GetString("Продолжить", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Лицензия будет разъединена, так как запускается новый пакет обновлений Quavevia.
        /// </summary>
        internal static string Разъединить {
            get {
                return ResourceManager.GetString("Разъединить", resourceCulture);
            }
        }
    }
}
