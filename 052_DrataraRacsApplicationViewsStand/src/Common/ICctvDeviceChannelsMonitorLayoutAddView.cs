/*
 * Add view for a monitor layout whose only input is CctvLiveViewLayoutName, with a typed
 * EventsHandler.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface ICctvDeviceChannelsMonitorLayoutAddView : IAddView, ICctvDeviceChannelsMonitorLayoutAddViewLocalizableElements
    {
        ICctvDeviceChannelsMonitorLayoutAddViewEvents EventsHandler { get; set; }

        string CctvLiveViewLayoutName { get; }
    }
}
