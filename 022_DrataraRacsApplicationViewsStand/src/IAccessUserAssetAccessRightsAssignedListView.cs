/*
 * Contract for the list of access rights assigned to an item. Rows can be the item's own rights or
 * rights inherited from another object. The presenter fills the rows and lookups, toggles enable
 * and disable and copy actions, and reads the selection state to decide which actions apply.
 */
using System.Collections.Generic;
using Dratara.Application.Views.Core;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Domain.Security.Entities;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAccessUserAssetAccessRightsAssignedListView : IAssignedListView, IAccessUserAssetAccessRightsAssignedListViewLocalizableElements
    {
        IAccessUserAssetAccessRightsAssignedListViewEvents EventsHandler { get; set; }

        void FillControls(AssignedRightsViewData[] accessRightses);
        void FillTypes(IList<ListItem> types);
        /// <summary>
        /// SystemObject entries used to caption the inherited-from type column.
        /// </summary>
        void FillInheritanceTypesRepository(IList<SystemObject> objectTypes);
        void EnableSelectedAssignedAccessRights();
        void DisableSelectedAssignedAccessRights();
        void EnableCopyRightsOption(bool enable);
        /// <summary>
        /// These members let the presenter check the selection: whether the focused row is
        /// inherited, and whether any selected row can be removed.
        /// </summary>
        bool IsSelectedRowInherited { get; }
        /// <summary>
        /// Removes the item's own rows and leaves only the inherited ones.
        /// </summary>
        void RemoveRowsNotInherited();
        bool IsRowExist();
        bool IsSelectionContainsRemovableRow { get; }
        /// <summary>
        /// Ids of the rows whose enabled flag the user changed, collected for saving.
        /// </summary>
        int[] EnabledChagnedRowsIds { get; }
    }
}
