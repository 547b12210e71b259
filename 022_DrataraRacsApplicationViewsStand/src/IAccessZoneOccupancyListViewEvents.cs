/*
 * Lists the callbacks the occupancy list view raises to its presenter for the report, refresh,
 * close and test commands, on top of the assign-view events.
 */
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAccessZoneOccupancyListViewEvents : IAssignViewEvents
    {
        void OnShowReportCommand();
        void OnRefreshCommand();
        void OnCloseCommand();
        void OnTestCommand();
    }
}
