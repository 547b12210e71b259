namespace Dratara.Racs.Infrastructure.Import.Racs.Csv.Localization {
    /// <summary>
    ///   The messages of the RACS CSV file's parsing errors, looked up by name in ParsingErrorsMessagesLocalization.resx in the current UI culture.
    /// </summary>
    internal class ParsingErrorsMessagesLocalization {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal ParsingErrorsMessagesLocalization() {
        }
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Dratara.Racs.Infrastructure.Import.Racs.Csv.Localization.ParsingErrorsMessagesLocalization", typeof(ParsingErrorsMessagesLocalization).Assembly);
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
        
        internal static string CredentialParsingError {
            get {
                return ResourceManager.GetString("CredentialParsingError", resourceCulture);
            }
        }
        
        internal static string ExtractingCredentialsSectionsError {
            get {
                return ResourceManager.GetString("ExtractingCredentialsSectionsError", resourceCulture);
            }
        }
        
        internal static string ExtractingFactorsSectionsError {
            get {
                return ResourceManager.GetString("ExtractingFactorsSectionsError", resourceCulture);
            }
        }
        
        internal static string FactorParsingError {
            get {
                return ResourceManager.GetString("FactorParsingError", resourceCulture);
            }
        }
        
        internal static string GroupParsingError {
            get {
                return ResourceManager.GetString("GroupParsingError", resourceCulture);
            }
        }
        
        internal static string InvalidLengthOfLine {
            get {
                return ResourceManager.GetString("InvalidLengthOfLine", resourceCulture);
            }
        }
        
        internal static string PersonParsingError {
            get {
                return ResourceManager.GetString("PersonParsingError", resourceCulture);
            }
        }
    }
}
