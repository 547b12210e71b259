/*
 * Tree node updating state for the Schrack virtual terminals in the organization view; on entry it
 * keeps the base behaviour but hides the Add and Delete commands.
 */
using Dratara.Application.Commands;
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    #region class OrganizationViewFpsSchrackVirtualTerminalsTreeNodeViewUpdatingState
    internal class OrganizationViewFpsSchrackVirtualTerminalsTreeNodeViewUpdatingState : TreeNodeViewUpdatingNodeViewState
    {
        public OrganizationViewFpsSchrackVirtualTerminalsTreeNodeViewUpdatingState(
           ITreeNodeViewPresenterFSM presenterFSM, ITreeNodeViewPresenterActions actions, ITreeNodeViewPresenterCommandStates commandStates)
           : base(presenterFSM, actions, commandStates)
        {
        }

        public override void StateEntry()
        {
            // Base entry runs first, so the Hidden values below are set after it, and they reach
            // the command source through ApplyCommandStatesToCommandSource.
            base.StateEntry();

            CommandStates.AddCommandState = CommandState.Hidden;
            CommandStates.DeleteCommandState = CommandState.Hidden;

            Actions.ApplyCommandStatesToCommandSource();
        }
    }
    #endregion
}
