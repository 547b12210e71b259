using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    /// <summary>
    /// What the cctv device channels monitor layout add view tells its presenter.
    /// </summary>
    public interface ICctvDeviceChannelsMonitorLayoutAddViewEvents : IAddViewEvents
    {
    }
}
