using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// The presenter of the network select dialog.
    /// </summary>
    public interface INetworkSelectViewPresenter : IDialogPresenter
    {
        /// <summary>
        /// The network selected.
        /// </summary>
        int NetworkId { get; }
    }
}
