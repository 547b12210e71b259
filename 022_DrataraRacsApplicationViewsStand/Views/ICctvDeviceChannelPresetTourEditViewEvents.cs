using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    /// <summary>
    /// What the cctv device channel preset tour edit view tells its presenter.
    /// </summary>
    public interface ICctvDeviceChannelPresetTourEditViewEvents : IEditViewEvents
    {
    }
}
