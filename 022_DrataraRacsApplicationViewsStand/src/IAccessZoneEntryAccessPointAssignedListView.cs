using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// IAccessZoneEntryAccessPointAssignedListView
    /// </summary>
    public interface IAccessZoneEntryAccessPointAssignedListView : IAssignedListView
    {
        /// <summary>
        /// Gets or sets the events handler.
        /// </summary>
        /// <value>The events handler.</value>
        IAccessZoneEntryAccessPointAssignedListViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Fills the access points.
        /// </summary>
        /// <param name="accessPoints">The access points.</param>
        void FillControls(AccessPoint[] accessPoints);
    }
}
