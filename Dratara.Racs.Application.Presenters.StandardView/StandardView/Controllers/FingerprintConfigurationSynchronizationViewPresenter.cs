using Dratara.Application.Presenters.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of a fingerprint device's pane of the configuration synchronization. The help index names it; no view
    /// implements its view interface and the synchronization it is a pane of has nothing to send (the controllers'
    /// configuration format is defined nowhere), so it has no members.
    /// </summary>
    [ViewPresenter]
    public class FingerprintConfigurationSynchronizationViewPresenter
    {
    }
}
