namespace Dratara.Application.Presenters.TreeView.Common {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class AdministrationTreeViewLocalization {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal AdministrationTreeViewLocalization() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Dratara.Application.Presenters.TreeView.Common.Views.AdministrationTree.Localization.A" +
                            "dministrationTreeViewLocalization", typeof(AdministrationTreeViewLocalization).Assembly);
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

        internal static string PopupMenuItemAddOperatorText {
            get {
                return ResourceManager.GetString("PopupMenuItemAddOperatorText", resourceCulture);
            }
        }
        
        internal static string PopupMenuItemAddRoleText {
            get {
                return ResourceManager.GetString("PopupMenuItemAddRoleText", resourceCulture);
            }
        }
        
        internal static string PopupMenuItemAssignToRoleText {
            get {
                return ResourceManager.GetString("PopupMenuItemAssignToRoleText", resourceCulture);
            }
        }
        
        internal static string PopupMenuItemChangePasswordText {
            get {
                return ResourceManager.GetString("PopupMenuItemChangePasswordText", resourceCulture);
            }
        }
        
        internal static string PopupMenuItemRemoveAssignToRoleText {
            get {
                return ResourceManager.GetString("PopupMenuItemRemoveAssignToRoleText", resourceCulture);
            }
        }

        internal static string TreeNodeOperatorsText {
            get {
                return ResourceManager.GetString("TreeNodeOperatorsText", resourceCulture);
            }
        }
        
        internal static string TreeNodeRolesText {
            get {
                return ResourceManager.GetString("TreeNodeRolesText", resourceCulture);
            }
        }
    }
}
