/*
 * Adds three command states for the extra operations of the root networks node, alongside those of
 * the shared root command states.
 */
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Commands;
using Dratara.Application.Commands.System;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IRootNetworksTreeNodeViewPresenterCommandStates : IRootTreeNodeViewPresenterCommandStates
    {
        /// <summary>
        /// Each of these properties has a setter, so the state of a command can be replaced by
        /// assigning a new CommandState.
        /// </summary>
        CommandState SendConfigurationDumpCommandState { get; set; }

        CommandState UpdateFirmwareCommandState { get; set; }

        CommandState ShowControllerCreationWizardCommandState { get; set; }

    }
}
