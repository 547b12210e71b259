using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Application.Views.StandardView.Core;
using System.Collections.Generic;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// IAccessZoneListView
    /// </summary>
    public interface IAccessZoneListView : IListView, IAccessZoneListViewLocalizableElements
    {
        /// <summary>
        /// Gets or sets the events handler.
        /// </summary>
        /// <value>The events handler.</value>
        new IAccessZoneListViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Fills the controls.
        /// </summary>
        /// <param name="accessZones">The access zones.</param>
        void FillControls(AccessZone[] accessZones);

        /// <summary>
        /// Fills the passback modes.
        /// </summary>
        /// <param name="passbackModes">The passback modes.</param>
        void FillPassbackModes(IList<ListItem> passbackModes);

        /// <summary>
        /// Fills the keypad shortcut values.
        /// </summary>
        /// <param name="keypadShorcutValues">The keypad shorcut values.</param>
        void FillKeypadShortcutValues(List<ParameterValue> keypadShorcutValues);

        /// <summary>
        /// Fills the occupancy limits values.
        /// </summary>
        /// <param name="occupancyLimits">The occupancy limits.</param>
        void FillOccupancyLimitsValues(List<ParameterValue> occupancyLimits);

        /// <summary>
        /// Fills the occupancy limits in prealarm values.
        /// </summary>
        /// <param name="occupancyLimitsInPrealarm">The occupancy limits in prealarm.</param>
        void FillOccupancyLimitsInPrealarmValues(List<ParameterValue> occupancyLimitsInPrealarm);

        /// <summary>
        /// Shows the access controller column.
        /// </summary>
        void ShowAccessControllerColumn();

        /// <summary>
        /// Hides the access controller column.
        /// </summary>
        void HideAccessControllerColumn();
    }
}
