using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the network control command edit dialog.
    /// </summary>
    public interface INetworkControlCommandEditViewPresenter : IEditViewPresenter
    {
    }
}
