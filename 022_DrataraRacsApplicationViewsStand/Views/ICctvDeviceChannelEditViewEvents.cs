using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    /// <summary>
    /// What the cctv device channel edit view tells its presenter.
    /// </summary>
    public interface ICctvDeviceChannelEditViewEvents : IEditViewEvents
    {
    }
}
