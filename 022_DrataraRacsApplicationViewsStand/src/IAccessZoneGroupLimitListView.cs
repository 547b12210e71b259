using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// IAccessZoneGroupLimitListView
    /// </summary>
    public interface IAccessZoneGroupLimitListView : IListView, IGroupLimitAssignedListViewLocalizableElements
    {
        /// <summary>
        /// Gets or sets the events handler.
        /// </summary>
        /// <value>The events handler.</value>
        IAccessZoneGroupLimitListViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Fills the controls.
        /// </summary>
        /// <param name="accessZoneGroupLimits">The access zone group limits.</param>
        void FillControls(AccessZoneGroupLimit[] accessZoneGroupLimits);

        /// <summary>
        /// Gets the selected row.
        /// </summary>
        /// <returns>AccessZoneGroupLimit</returns>
        AccessZoneGroupLimit GetSelectedRow();
    }
}
