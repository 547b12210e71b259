using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the network add dialog.
    /// </summary>
    public interface INetworkAddViewPresenter : IAddViewPresenter
    {
    }
}
