using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// What the cctv device channel preset tour list view tells its presenter.
    /// </summary>
    public interface ICctvDeviceChannelPresetTourListViewEvents : IListViewEvents
    {
    }
}
