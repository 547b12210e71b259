namespace Dratara.Racs.Application.Presenters.TreeView {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class OrganizationTreeViewLocalization {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal OrganizationTreeViewLocalization() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Dratara.Racs.Application.Presenters.TreeView.Views.OrganizationTreeView.Locali" +
                            "zation.OrganizationTreeViewLocalization", typeof(OrganizationTreeViewLocalization).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string PopupMenuItemAddOrganizationText {
            get {
                return ResourceManager.GetString("PopupMenuItemAddOrganizationText", resourceCulture);
            }
        }
        
        internal static string PopupMenuItemAssignOrganizationAlarmSystemText {
            get {
                return ResourceManager.GetString("PopupMenuItemAssignOrganizationAlarmSystemText", resourceCulture);
            }
        }
        
        internal static string PopupMenuItemAssignOrganizationAttendanceZoneText {
            get {
                return ResourceManager.GetString("PopupMenuItemAssignOrganizationAttendanceZoneText", resourceCulture);
            }
        }
        
        internal static string PopupMenuItemAssignOrganizationCalendarText {
            get {
                return ResourceManager.GetString("PopupMenuItemAssignOrganizationCalendarText", resourceCulture);
            }
        }
        
        internal static string PopupMenuItemAssignOrganizationCctvDeviceText {
            get {
                return ResourceManager.GetString("PopupMenuItemAssignOrganizationCctvDeviceText", resourceCulture);
            }
        }
        
        internal static string PopupMenuItemAssignOrganizationCommunicationServerText {
            get {
                return ResourceManager.GetString("PopupMenuItemAssignOrganizationCommunicationServerText", resourceCulture);
            }
        }
        
        internal static string PopupMenuItemAssignOrganizationControllerText {
            get {
                return ResourceManager.GetString("PopupMenuItemAssignOrganizationControllerText", resourceCulture);
            }
        }
        
        internal static string PopupMenuItemAssignOrganizationCredentialAuthenticationFactorText {
            get {
                return ResourceManager.GetString("PopupMenuItemAssignOrganizationCredentialAuthenticationFactorText", resourceCulture);
            }
        }
        
        internal static string PopupMenuItemAssignOrganizationCredentialText {
            get {
                return ResourceManager.GetString("PopupMenuItemAssignOrganizationCredentialText", resourceCulture);
            }
        }
        
        internal static string PopupMenuItemAssignOrganizationFingerprintDeviceText {
            get {
                return ResourceManager.GetString("PopupMenuItemAssignOrganizationFingerprintDeviceText", resourceCulture);
            }
        }
        
        internal static string PopupMenuItemAssignOrganizationFireProtectionSystemText {
            get {
                return ResourceManager.GetString("PopupMenuItemAssignOrganizationFireProtectionSystemText", resourceCulture);
            }
        }
        
        internal static string PopupMenuItemAssignOrganizationKeyDepositorText {
            get {
                return ResourceManager.GetString("PopupMenuItemAssignOrganizationKeyDepositorText", resourceCulture);
            }
        }
        
        internal static string PopupMenuItemAssignOrganizationNetworkText {
            get {
                return ResourceManager.GetString("PopupMenuItemAssignOrganizationNetworkText", resourceCulture);
            }
        }
        
        internal static string PopupMenuItemAssignOrganizationObjectMapText {
            get {
                return ResourceManager.GetString("PopupMenuItemAssignOrganizationObjectMapText", resourceCulture);
            }
        }
        
        internal static string PopupMenuItemAssignOrganizationRightsGroupText {
            get {
                return ResourceManager.GetString("PopupMenuItemAssignOrganizationRightsGroupText", resourceCulture);
            }
        }
        
        internal static string PopupMenuItemAssignOrganizationRightsText {
            get {
                return ResourceManager.GetString("PopupMenuItemAssignOrganizationRightsText", resourceCulture);
            }
        }
        
        internal static string PopupMenuItemAssignOrganizationScheduleText {
            get {
                return ResourceManager.GetString("PopupMenuItemAssignOrganizationScheduleText", resourceCulture);
            }
        }
        
        internal static string PopupMenuItemAssignOrganizationUserAssetText {
            get {
                return ResourceManager.GetString("PopupMenuItemAssignOrganizationUserAssetText", resourceCulture);
            }
        }
        
        internal static string PopupMenuItemAssignOrganizationUserGroupText {
            get {
                return ResourceManager.GetString("PopupMenuItemAssignOrganizationUserGroupText", resourceCulture);
            }
        }
        
        internal static string PopupMenuItemAssignOrganizationUserPersonText {
            get {
                return ResourceManager.GetString("PopupMenuItemAssignOrganizationUserPersonText", resourceCulture);
            }
        }
        
        internal static string PopupMenuItemAssignOrganizationUserVisitorText {
            get {
                return ResourceManager.GetString("PopupMenuItemAssignOrganizationUserVisitorText", resourceCulture);
            }
        }
        
        internal static string PopupMenuItemAssignOrganizationVisitZoneText {
            get {
                return ResourceManager.GetString("PopupMenuItemAssignOrganizationVisitZoneText", resourceCulture);
            }
        }
        
        internal static string PopupMenuItemRemoveAssignText {
            get {
                return ResourceManager.GetString("PopupMenuItemRemoveAssignText", resourceCulture);
            }
        }
        
        internal static string TreeNodeOrganizationsText {
            get {
                return ResourceManager.GetString("TreeNodeOrganizationsText", resourceCulture);
            }
        }
    }
}
