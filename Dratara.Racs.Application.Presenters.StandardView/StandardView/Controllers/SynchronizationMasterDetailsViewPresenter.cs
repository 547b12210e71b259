using Dratara.Application.Presenters.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the configuration synchronization (sending the configuration to the controllers). The help index
    /// names it; the configuration senders are empty (the controllers' configuration format is defined nowhere) and its
    /// device list view is left out, so it has no members.
    /// </summary>
    [ViewPresenter]
    public class SynchronizationMasterDetailsViewPresenter
    {
    }
}
