using Dratara.Application.Presenters.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the remote control command.
    /// </summary>
    public interface IRemoteControlCommandViewPresenter : IViewPresenter
    {
    }
}
