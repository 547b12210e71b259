using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// The presenter of the cctv device channel edit dialog.
    /// </summary>
    public interface ICctvDeviceChannelEditViewPresenter : IEditViewPresenter
    {
    }
}
