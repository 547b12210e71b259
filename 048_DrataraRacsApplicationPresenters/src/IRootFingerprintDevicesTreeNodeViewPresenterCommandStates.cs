/*
 * Extends the root node command states, rather than the plain node ones, with a settable state for
 * sending a configuration dump.
 */
namespace Dratara.Racs.Application.Presenters.TreeView.Common
{
    using Dratara.Application.Commands;
    using Dratara.Application.Presenters.TreeView.Core;

    public interface IRootFingerprintDevicesTreeNodeViewPresenterCommandStates :
        IRootTreeNodeViewPresenterCommandStates
    {
        CommandState SendingConfigurationDumpCommandState { get; set; }
    }
}
