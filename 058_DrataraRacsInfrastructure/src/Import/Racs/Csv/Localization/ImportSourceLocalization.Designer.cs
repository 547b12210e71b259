namespace Dratara.Racs.Infrastructure.Import.Racs.Csv.Localization {
    /// <summary>
    ///   The name and description of the RACS CSV import source, looked up by name in ImportSourceLocalization.resx in the current UI culture.
    /// </summary>
    internal class ImportSourceLocalization {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal ImportSourceLocalization() {
        }
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Dratara.Racs.Infrastructure.Import.Racs.Csv.Localization.ImportSourceLocalization", typeof(ImportSourceLocalization).Assembly);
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
        
        internal static string ImportSourceDescription {
            get {
                return ResourceManager.GetString("ImportSourceDescription", resourceCulture);
            }
        }
        
        internal static string ImportSourceName {
            get {
                return ResourceManager.GetString("ImportSourceName", resourceCulture);
            }
        }
    }
}
