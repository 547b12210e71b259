/*
 * Defines the access zone occupancy list view. The presenter fills the grid with
 * AccessZoneOccupancy rows, toggles the tracking counter column, and asks the view to render a
 * report from header, footer, author and date texts.
 */
using System.Collections.Generic;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAccessZoneOccupancyListView : IAssignView, ICommandSource, IAccessZoneOccupancyListViewLocalizableElements
    {
        new IAccessZoneOccupancyListView EventsHandler { get; set; }
        void FillControls(IList<AccessZoneOccupancy> deviceObjectStates);
        /// <summary>
        /// Pass true to show the tracking counter value column and false to hide it.
        /// </summary>
        void ShowHideColumnTrackingCounterValue(bool isVisible);
        void ShowReport(string header, string footer,string reportCreatedBy,string reportDateText);
    }
}
