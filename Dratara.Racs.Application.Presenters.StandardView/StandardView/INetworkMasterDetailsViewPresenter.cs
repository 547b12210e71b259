using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the network master-details view.
    /// </summary>
    public interface INetworkMasterDetailsViewPresenter : IMasterDetailsViewPresenter
    {
    }
}
