/*
 * Shows the access rights assigned to a person as a read-only list. After the base view has
 * applied command state, it hides every action that would change the assignments. It also lays out
 * the grid with six columns: ID, access right name, assignment type, inherited-from object type,
 * inherited-from object name and enabled flag. The name cell links to the access right dialog by
 * ID, and the assignment type column is created but kept hidden.
 */
using System.Drawing.Printing;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Racs.Application.Views.StandardView.Common;
using AccessRightViewModel = Dratara.Racs.Domain.MainModule.Entities.AssignedRightsViewData;

namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
    public class LiteAccessUserPersonAccessRightsAssignedListView : AccessUserPersonAccessRightsAssignedListView
    {
        #region Public Methods

        /// <inheritdoc />
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // The base handling runs first, so the hiding below is applied after it each time any
            // command's state is set.
            base.SetCommandState(command, commandState);

            // The assign, select-all-assign and remove actions are hidden through the base view's
            // visibility properties. The remove bar item also has its Tag cleared.
            AssignButtonVisibility = BarItemVisibility.Never;
            SelectAllAssignButtonVisibility = BarItemVisibility.Never;
            barRemoveAssign.Tag = null;
            RemoveAssignButtonVisibility = BarItemVisibility.Never;

            // Each remaining action exists twice, once as a toolbar item and once as a popup menu
            // item. Both must be hidden, or the action would still be reachable from the context
            // menu. Only the popup item of each pair has its Tag cleared.
            toolbarMenuItemEnableAccessRights.Visibility = BarItemVisibility.Never;
            popupMenuItemEnableAccessRights.Tag = null;
            popupMenuItemEnableAccessRights.Visibility = BarItemVisibility.Never;

            toolbarMenuItemDisableAccessRights.Visibility = BarItemVisibility.Never;
            popupMenuItemDisableAccessRights.Tag = null;
            popupMenuItemDisableAccessRights.Visibility = BarItemVisibility.Never;

            toolbarMenuItemCopyOnBasedAccessRights.Visibility = BarItemVisibility.Never;
            popupMenuItemCopyOnBasedAccessRights.Tag = null;
            popupMenuItemCopyOnBasedAccessRights.Visibility = BarItemVisibility.Never;

            toolbarMenuItemDeleteOutOfDateAccessRights.Visibility = BarItemVisibility.Never;
            popupMenuItemDeleteOutOfDateAccessRights.Tag = null;
            popupMenuItemDeleteOutOfDateAccessRights.Visibility = BarItemVisibility.Never;

            toolbarMenuItemEditTimeRangeAccessRights.Visibility = BarItemVisibility.Never;
            popupMenuItemEditTimeRangeAccessRights.Tag = null;
            popupMenuItemEditTimeRangeAccessRights.Visibility = BarItemVisibility.Never;

            toolbarMenuItemClearTimeRangeAccessRights.Visibility = BarItemVisibility.Never;
            popupMenuItemClearTimeRangeAccessRights.Tag = null;
            popupMenuItemClearTimeRangeAccessRights.Visibility = BarItemVisibility.Never;
        }

        /// <inheritdoc />
        protected override void InitGridColumns()
        {
            // ID
            AddColumnToGrid(GridControlHelper.CreateColumn(nameof(AccessRightViewModel.AccessRightId),
                1).Caption("ID").Width(30));

            // Zugriffsrecht
            AddColumnToGrid(GridControlHelper.CreateColumn(nameof(AccessRightViewModel.AccessRightName),
                2).Caption(GridColumnNameCaption).Width(200).Link((short)OpenDialogFlags.AccessRight,
                nameof(AccessRightViewModel.AccessRightName), nameof(AccessRightViewModel.AccessRightId)));

            // Zuordnungsart
            _typeRepositoryItem = RepositoryItemHelper.CreateItemImageComboBox(null);
            // The assignment type column gets its own image combo editor. It is hidden and also
            // left out of the customization form, so the user cannot show it from the grid.
            AddColumnToGrid(GridControlHelper.CreateColumn(nameof(AccessRightViewModel.AssignedRightType),
                    3).Caption(GridColumnTypeCaption)
                .Width(100).RepositoryItem(_typeRepositoryItem).Visible(false)
                .VisibleInCustomizationForm(false));

            // Vererbt von Objekttyp	
            _inheritanceTypeRepositoryItem = RepositoryItemHelper.CreateItemImageComboBox(null);
            // HTML drawing is enabled so the display text of this combo editor can carry markup.
            _inheritanceTypeRepositoryItem.AllowHtmlDraw = DefaultBoolean.True;
            AddColumnToGrid(GridControlHelper.CreateColumn(
                nameof(AccessRightViewModel.InheritedFromObjectType), 4)
                .Caption(GridColumnInheritedFromObjectTypeCaption).Width(100).RepositoryItem(_inheritanceTypeRepositoryItem));

            AddColumnToGrid(GridControlHelper.CreateColumn(
                    nameof(AccessRightViewModel.InheritedFromObjectName),
                    5).Caption(GridColumnInheritedFromObjectNameCaption)
                .Width(100));

            // The enabled flag column is given no repository item, so it uses the grid's default
            // editor for its data type.
            AddColumnToGrid(GridControlHelper.CreateColumn(nameof(AccessRightViewModel.AssignedRightEnabled), 6)
                .Caption(GridColumnEnableCaption).Width(100));
        }
        #endregion
    }
}
