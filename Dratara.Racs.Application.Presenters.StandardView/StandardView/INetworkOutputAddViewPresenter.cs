using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the network output add dialog.
    /// </summary>
    public interface INetworkOutputAddViewPresenter : IAddViewPresenter
    {
    }
}
