/*
 * Idle state for the Galaxy virtual terminal root folder; it changes only how selecting a
 * non-addable node is handled and keeps the rest of RootTreeNodeViewIdleState.
 */
using Dratara.Application.Commands;
using Dratara.Application.Commands.Presenter;
using Dratara.Application.Commands.System;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Infrastructure.Logging;
using PresenterCommands = Dratara.Application.Commands.Presenter;
using Guards=Dratara.Infrastructure.Utils;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    internal class RootGalaxyVirtualTerminalsTreeNodeViewIdleState
        : RootTreeNodeViewIdleState
    {
        public RootGalaxyVirtualTerminalsTreeNodeViewIdleState(IRootTreeNodeViewPresenterFSM presenterFSM, IRootTreeNodeViewPresenterActions actions, IRootTreeNodeViewPresenterCommandStates commandStates)
           :base(presenterFSM,actions,commandStates)
        {
            
        }

        #region ITreeNodeElementViewPresenterEvents

        /// <summary>
        /// Replaces the base handler without calling it, so the Add command is set to Unchecked and
        /// no other command state is changed here.
        /// </summary>
        public override void SelectedNotAddAbleNode()
        {
            CommandStates.AddCommandState = CommandState.Unchecked;
        }

        #endregion
    }
}
