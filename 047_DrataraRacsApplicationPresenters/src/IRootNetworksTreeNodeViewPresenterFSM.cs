/*
 * Adds three states to the root networks node state machine, and each one has a command state of
 * the same name in the command-states interface.
 */
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Commands.FSM;
using Dratara.Racs.Domain.MainModule.BusinessObjectModel;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IRootNetworksTreeNodeViewPresenterFSM : IRootTreeNodeViewPresenterFSM
    {
        /// <summary>
        /// These properties are get-only, so callers can read and compare the states but cannot
        /// swap them out.
        /// </summary>
        IRootTreeNodeViewState StateSendConfigurationDump { get; }
        IRootTreeNodeViewState StateShowControllerCreationWizard { get; }
		IRootTreeNodeViewState StateUpdateFirmware { get; }

    }
}
