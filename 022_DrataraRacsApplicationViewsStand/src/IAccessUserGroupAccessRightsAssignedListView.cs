/*
 * Declares the list of access rights already assigned to a user group. Rows arrive as
 * AssignedRightsViewData and may be inherited from other objects, whose types
 * FillInheritanceTypesRepository loads. Selected rows can be enabled or disabled, and
 * EnabledChagnedRowsIds returns the ids of rows whose enabled state changed.
 * RemoveRowsNotInherited removes every row that was not inherited.
 */
using System.Collections.Generic;

using Dratara.Application.Views.Core;

using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Security.Entities;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAccessUserGroupAccessRightsAssignedListView : IAssignedListView, IAssignedListViewLocalizableElements, IAccessUserGroupAccessRightsAssignedListViewLocalizableElements
    {
        IAccessUserGroupAccessRightsAssignedListViewEvents EventsHandler { get; set; }

        void FillControls(AssignedRightsViewData[] accessRightses);

        void FillTypes(IList<ListItem> types);

        void FillInheritanceTypesRepository(IList<SystemObject> objectTypes);

        void EnableSelectedAssignedAccessRights();
        void DisableSelectedAssignedAccessRights();

        /// <summary>
        /// The bool turns the option for copying rights on or off.
        /// </summary>
        void EnableCopyRightsOption(bool enable);

        /// <summary>
        /// Tells whether the selected row comes from a group rather than being the object's own
        /// right.
        /// </summary>
        bool IsSelectedRowInheritedFromGroup { get; }

        /// <summary>
        /// Holds int ids only, so the caller must look the rows up again to act on them.
        /// </summary>
        int[] EnabledChagnedRowsIds { get; }
        bool IsSelectionContainsRemovableRow { get; }

        /// <summary>
        /// Uklanja sve redove koji nisu naslednici (iz grupe)
        /// </summary>
        void RemoveRowsNotInherited();
    }
}
