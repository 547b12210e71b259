/*
 * Lists the hotel room monitor's four user-action callbacks, none of which take arguments.
 */
using Dratara.Application.Views.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IHotelRoomsMonitorViewEvents : IViewEvents
    {
        void OnTestCommand();

        void OnSelectedRowChanged();

        void OnExecuteRemoteCommand();

        void OnShowReportCommand();
    }
}
