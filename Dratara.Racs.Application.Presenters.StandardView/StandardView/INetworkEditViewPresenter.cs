using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the network edit dialog.
    /// </summary>
    public interface INetworkEditViewPresenter : IEditViewPresenter
    {
    }
}
