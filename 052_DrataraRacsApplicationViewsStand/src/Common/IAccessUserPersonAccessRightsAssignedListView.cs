/*
 * List of access rights assigned to a person, including rights inherited from other system
 * objects. The presenter fills the rows, types and inheritance types, and toggles the enable,
 * copy, time-range edit and out-of-date removal options. It also reads back selection state, such
 * as the ids of rows whose enable state changed and whether the selected row is inherited.
 */
using System.Collections.Generic;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Domain.Security.Entities;
using Dratara.Racs.Domain.MainModule.Entities;
using System;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IAccessUserPersonAccessRightsAssignedListView : IAssignedListView, IAccessUserPersonAccessRightsAssignedListViewLocalizableElements
    {
        new IAccessUserPersonAccessRightsAssignedListViewEvents EventsHandler { get; set; }

        void FillControls(IList<AssignedRightsViewData> accessRightses);

        void FillTypes(IList<ListItem> types);

        void FillInheritanceTypesRepository(IList<SystemObject> objectTypes);

        void EnableSelectedAssignedAccessRights();

        void DisableSelectedAssignedAccessRights();

        void EnableCopyRightsOption(bool enable);

        void EnableEditTimeRangeOptions(bool enable);

        void EnableRemoveOutOfDateOption(bool enable);

        int[] EnabledChagnedRowsIds { get; }

        bool IsSelectedRowInherited { get; }

        bool IsSelectionContainsRemovableRow { get; }

        void RemoveRowsNotInherited();

        /// <summary>
        /// Takes the dialog caption plus optional initial activation and expiry times; either time
        /// may be null.
        /// </summary>
        bool ShowTimeRangeEditView(string viewCaption, DateTime? initialActivatioTime, DateTime? initialExpirtyTime);

        DateTime? LastSelectedActivationTime { get; }

        DateTime? LastSelectedExpiryTime { get; }

        void SetSelectedRowId(int id);

        short SystemObjectCode { get; set; }
    }
}
