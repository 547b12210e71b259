using Dratara.Application.Presenters.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the configuration synchronization (sending the configuration to the controllers). The help index
    /// names it; its views (059's SynchronizationMasterDetailsView and device list) build, but the configuration senders are
    /// empty and the communication layer has no call that sends a configuration (the controllers' configuration format is
    /// defined nowhere), so it has no members.
    /// </summary>
    [ViewPresenter]
    public class SynchronizationMasterDetailsViewPresenter
    {
    }
}
