using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the network input add dialog.
    /// </summary>
    public interface INetworkInputAddViewPresenter : IAddViewPresenter
    {
    }
}
