/*
 * Adds one command state, for assigning fire protection system virtual terminals, to the shared
 * root command states.
 */
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Commands;
using Dratara.Application.Commands.System;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IRootOrganizationFireProtectionSystemVirtualTerminalTreeNodeViewPresenterCommandStates : IRootTreeNodeViewPresenterCommandStates
    {
        /// <summary>
        /// Has a setter, so the command's state can be replaced from outside by assigning a new
        /// CommandState.
        /// </summary>
        CommandState AssignFireProtectionSystemVirtualTerminalsCommandState { get; set; }
    }
}
