using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the network control command add dialog.
    /// </summary>
    public interface INetworkControlCommandAddViewPresenter : IAddViewPresenter
    {
    }
}
