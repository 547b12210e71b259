using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the network output edit dialog.
    /// </summary>
    public interface INetworkOutputEditViewPresenter : IEditViewPresenter
    {
    }
}
