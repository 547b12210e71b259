/*
 * Adds one command state, for assigning communication servers, to the shared root command states.
 */
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Commands;
using Dratara.Application.Commands.System;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IRootOrganizationCommunicationServersTreeNodeViewPresenterCommandStates : IRootTreeNodeViewPresenterCommandStates
    {
        /// <summary>
        /// Has a setter, so the command's state can be replaced from outside.
        /// </summary>
        CommandState AssignAccessCommunicationServersCommandState { get; set; }
    }
}
