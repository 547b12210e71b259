using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections.Generic;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Defines the behavior of the Access User Group Kone Rights Assigned List View
    /// </summary>
    public interface IAccessUserGroupKoneRightsAssignedListView : IAssignedListView, IAccessUserGroupKoneRightsAssignedListViewLocalizableElements
    {
        /// <summary>
        /// Holds the Events object reference
        /// </summary>
        IAccessUserGroupKoneRightsAssignedListViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Fills the View Controls
        /// </summary>
        /// <param name="koneRightses">List of all fetched Kone Access Rights</param>
        void FillControls(KoneAccessRights[] koneRightses);

        /// <summary>
        /// Fills the access user group list used to show which group a right is inherited from.
        /// </summary>
        void FillAccessUserGroups(IList<ListItem> listItems);

        /// <summary>
        /// Fills the Kone access right type list used by the type column.
        /// </summary>
        void FillKoneAccessRightTypes(IList<ListItem> listItems);

        /// <summary>
        /// Returns the currently selected row as a KoneAccessRights entity.
        /// </summary>
        KoneAccessRights GetSelectedRow();

        /// <summary>
        /// True when the current selection holds at least one row that may be removed; read by the
        /// presenter to decide whether removal is offered.
        /// </summary>
        bool IsSelectionContainsRemovableRow { get; }
    }
}
