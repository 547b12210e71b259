namespace Dratara.Racs.Application.Process.Common {
    /// <summary>
    ///   Класс ресурса со строгой типизацией для поиска локализованных строк и т.д.
    /// </summary>
    // Этот класс создан автоматически с помощью StronglyTypedResourceBuilder
    // класс с помощью таких средств, как ResGen или Visual Studio.
    // Чтобы добавить или удалить член, измените файл .ResX и снова запустите ResGen
    // с параметром /str или перестройте свой проект VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class ApplicationProcessMessagesLocalization {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal ApplicationProcessMessagesLocalization() {
        }
        
        /// <summary>
        ///   Возвращает кэшированный экземпляр ResourceManager, используемый этим классом.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Dratara.Racs.Application.Process.Common.ProcessController.Localization.Applica" +
                            "tionProcessMessagesLocalization", typeof(ApplicationProcessMessagesLocalization).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Перезаписывает свойство CurrentUICulture текущего потока для всех
        ///   обращений к ресурсу с помощью этого класса ресурса со строгой типизацией.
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
        
        /// <summary>
        ///   Ищет локализованную строку, подобную 
        ///Не удалось создать базу данных. Программа будет закрыта..
        /// </summary>
        public static string DatabaseCreateErrorText {
            get {
                return ResourceManager.GetString("DatabaseCreateErrorText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, подобную Превышено максимально допустимое количество контролируемых устройств.
        /// </summary>
        public static string DatabaseObjectsCountLimitExceededErrorMessage {
            get {
                return ResourceManager.GetString("DatabaseObjectsCountLimitExceededErrorMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, подобную Эта база данных была загружена в VISO Lite.
        ///
        ///После загрузки в стандартной версии данных VISO по упрощённому маршруту она не может быть больше загружена в VISO Lite.
        ///
        ///Сделать пустую резервную копию и загрузить ее в упрощённой версии?.
        /// </summary>
        public static string LoadVisoLiteDatabaseInStandardVersionConfirmationMessage {
            get {
                return ResourceManager.GetString("LoadVisoLiteDatabaseInStandardVersionConfirmationMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, подобную Невозможно загрузить базу данных VISO Lite в VISO стандартной версии..
        /// </summary>
        public static string LoadVisoStandardDatabaseInLiteVersionErrorMessage {
            get {
                return ResourceManager.GetString("LoadVisoStandardDatabaseInLiteVersionErrorMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, подобную  Версия продукта.
        /// </summary>
        public static string ProductVersion {
            get {
                return ResourceManager.GetString("ProductVersion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, подобную  Версия релиза.
        /// </summary>
        public static string RelaseVersion {
            get {
                return ResourceManager.GetString("RelaseVersion", resourceCulture);
            }
        }
    }
}
