namespace Dratara.Racs.Infrastructure.Import.Localization {
    /// <summary>
    ///   The import's information messages, looked up by name in ImportInfoMessagesLocalization.resx
    ///   in the current UI culture.
    /// </summary>
    internal class ImportInfoMessagesLocalization {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal ImportInfoMessagesLocalization() {
        }
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Dratara.Racs.Infrastructure.Import.Localization.ImportInfoMessagesLocalization", typeof(ImportInfoMessagesLocalization).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string AssignedControlCommandText {
            get {
                return ResourceManager.GetString("AssignedControlCommandText", resourceCulture);
            }
        }
        
        internal static string AssignedFunctionKeyText {
            get {
                return ResourceManager.GetString("AssignedFunctionKeyText", resourceCulture);
            }
        }
        
        internal static string AssignedInputText {
            get {
                return ResourceManager.GetString("AssignedInputText", resourceCulture);
            }
        }
        
        internal static string AssignedOutputText {
            get {
                return ResourceManager.GetString("AssignedOutputText", resourceCulture);
            }
        }
        
        internal static string CardBoxImportStartedMessage {
            get {
                return ResourceManager.GetString("CardBoxImportStartedMessage", resourceCulture);
            }
        }
        
        internal static string ObjectImportedMessage {
            get {
                return ResourceManager.GetString("ObjectImportedMessage", resourceCulture);
            }
        }
        
        internal static string RoleImportEndedMessage {
            get {
                return ResourceManager.GetString("RoleImportEndedMessage", resourceCulture);
            }
        }
        
        internal static string RoleImportStartedMessage {
            get {
                return ResourceManager.GetString("RoleImportStartedMessage", resourceCulture);
            }
        }
    }
}
