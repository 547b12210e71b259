using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    /// <summary>
    /// Events of the list of a zone's exit points.
    /// </summary>
    public interface IAttendanceZoneExitAccessPointAssignedListViewEvents : IAssignedListViewEvents
    {
        void OnTestCommand();
    }

    /// <summary>
    /// Interface IAttendanceZoneExitAccessPointAssignedListView
    /// </summary>
    public interface IAttendanceZoneExitAccessPointAssignedListView : IAssignedListView
    {
        #region Properties
        /// <summary>
        /// Gets or sets the events handler.
        /// </summary>
        /// <value>The events handler.</value>
        IAttendanceZoneExitAccessPointAssignedListViewEvents EventsHandler { get; set; }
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
