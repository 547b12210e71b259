namespace Dratara.Racs.Application.Presenters.NavigationView
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class NavigationViewLocalization {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal NavigationViewLocalization() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Dratara.Racs.Application.Presenters.NavigationView.SystemNavigation.Localizati" +
                            "on.NavigationViewLocalization", typeof(NavigationViewLocalization).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        public static string GroupAccessConfigurationText {
            get {
                return ResourceManager.GetString("GroupAccessConfigurationText", resourceCulture);
            }
        }

        public static string GroupAdministrationText {
            get {
                return ResourceManager.GetString("GroupAdministrationText", resourceCulture);
            }
        }

        public static string GroupAttendanceZoneText {
            get {
                return ResourceManager.GetString("GroupAttendanceZoneText", resourceCulture);
            }
        }

        public static string GroupCctvIntegrationText {
            get {
                return ResourceManager.GetString("GroupCctvIntegrationText", resourceCulture);
            }
        }

        public static string GroupEventBrowserText {
            get {
                return ResourceManager.GetString("GroupEventBrowserText", resourceCulture);
            }
        }

        public static string GroupObjectMapText {
            get {
                return ResourceManager.GetString("GroupObjectMapText", resourceCulture);
            }
        }

        public static string GroupOrganizationText {
            get {
                return ResourceManager.GetString("GroupOrganizationText", resourceCulture);
            }
        }
        
        public static string HeaderText {
            get {
                return ResourceManager.GetString("HeaderText", resourceCulture);
            }
        }
    }
}
