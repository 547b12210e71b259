using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    /// <summary>
    /// Events of the list of a zone's entry points.
    /// </summary>
    public interface IAttendanceZoneEntryAccessPointAssignedListViewEvents : IAssignedListViewEvents
    {
        void OnTestCommand();
    }

    /// <summary>
    /// Interface IAttendanceZoneEntryAccessPointAssignedListView
    /// </summary>
    public interface IAttendanceZoneEntryAccessPointAssignedListView : IAssignedListView
    {
        #region Properties
        /// <summary>
        /// Gets or sets the events handler.
        /// </summary>
        /// <value>The events handler.</value>
        IAttendanceZoneEntryAccessPointAssignedListViewEvents EventsHandler { get; set; }
        #endregion

        #region Methods
        /// <summary>
        /// Fills the controls.
        /// </summary>
        /// <param name="accessPoints">The access points.</param>
        void FillControls(AccessPoint[] accessPoints);

        #endregion
    }
}
