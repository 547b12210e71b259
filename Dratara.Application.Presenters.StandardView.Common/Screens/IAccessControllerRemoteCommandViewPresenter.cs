using Dratara.Application.Presenters.Core;

namespace Dratara.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// The presenter of the access controller remote command.
    /// </summary>
    public interface IAccessControllerRemoteCommandViewPresenter : IViewPresenter
    {
    }
}
