using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections.Generic;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Defines the behavior of the Access User Group Kone Rights Assign View
    /// </summary>
    public interface IAccessUserGroupKoneRightsAssignView : IAssignView, IAccessUserGroupKoneRightsAssignViewLocalizableElements
    {
        /// <summary>
        /// Holds the Events object reference
        /// </summary>
        IAccessUserGroupKoneRightsAssignViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Fills the View Controls
        /// </summary>
        /// <param name="koneRightses">List of all fetched Kone Access Rights</param>
        void FillControls(KoneAccessRights[] koneRightses);

        /// <summary>
        /// Fills the right types list
        /// </summary>
        /// <param name="types">List of all right types</param>
        void FillRightTypes(IList<ListItem> types);

        /// <summary>
        /// Builds the grid columns; FillRightTypes supplies the list the type column uses, so
        /// column setup and that fill belong together.
        /// </summary>
        void InitColumns();
    }
}
