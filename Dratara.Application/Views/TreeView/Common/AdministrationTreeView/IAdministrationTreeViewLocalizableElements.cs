/*
 * Set-only captions: the presenter writes each localized text into the view and cannot read it
 * back through this interface. Each one labels an item of the popup menu, from open and edit to
 * password change and removing a role assignment.
 */
namespace Dratara.Application.Views.TreeView.Common.AdministrationTreeView
{
    /// <summary>
    /// The captions of the administration tree's popup menu items.
    /// </summary>
    public interface IAdministrationTreeViewLocalizableElements
    {
        string PopupMenuItemOpenText { set; }

        string PopupMenuItemEditText { set; }

        string PopupMenuItemDeleteText { set; }

        string PopupMenuItemAddOperatorText { set; }

        string PopupMenuItemAddRoleText { set; }

        string PopupMenuItemAssignToRoleText { set; }

        string PopupMenuItemChangePasswordText { set; }

        string PopupMenuItemRemoveAssignToRoleText { set; }
    }
}
