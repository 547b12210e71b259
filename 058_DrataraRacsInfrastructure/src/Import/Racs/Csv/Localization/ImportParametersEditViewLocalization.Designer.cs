namespace Dratara.Racs.Infrastructure.Import.Racs.Csv.Localization {
    /// <summary>
    ///   The texts of the RACS CSV import source's parameters page, looked up by name in ImportParametersEditViewLocalization.resx in the current UI culture.
    /// </summary>
    internal class ImportParametersEditViewLocalization {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal ImportParametersEditViewLocalization() {
        }
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Dratara.Racs.Infrastructure.Import.Racs.Csv.Localization.ImportParametersEditViewLocalization", typeof(ImportParametersEditViewLocalization).Assembly);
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
        
        internal static string ButtonSelectFileTipText {
            get {
                return ResourceManager.GetString("ButtonSelectFileTipText", resourceCulture);
            }
        }
        
        internal static string EmptyFilePathErrorText {
            get {
                return ResourceManager.GetString("EmptyFilePathErrorText", resourceCulture);
            }
        }
        
        internal static string LabelDelimiter {
            get {
                return ResourceManager.GetString("LabelDelimiter", resourceCulture);
            }
        }
        
        internal static string LabelFilePath {
            get {
                return ResourceManager.GetString("LabelFilePath", resourceCulture);
            }
        }
    }
}
