/*
 * Updating state for the organization-view Polon 4000 virtual terminal folder, which hides the Add
 * and Delete commands whenever the state is entered.
 */
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    internal class OrganizationViewFpsPolon4000VirtualTerminalsTreeNodeViewUpdatingState : TreeNodeViewUpdatingNodeViewState
    {
        #region Constructors

        public OrganizationViewFpsPolon4000VirtualTerminalsTreeNodeViewUpdatingState(ITreeNodeViewPresenterFSM presenterFSM, ITreeNodeViewPresenterActions actions, ITreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
        }

        #endregion

        #region Overrides

        public override void StateEntry()
        {
            // The base entry runs first, so the Hidden settings below replace whatever states it
            // set.
            base.StateEntry();

            CommandStates.AddCommandState = Dratara.Application.Commands.CommandState.Hidden;
            CommandStates.DeleteCommandState = Dratara.Application.Commands.CommandState.Hidden;

            // The new command states take effect only once they are applied to the command source.
            Actions.ApplyCommandStatesToCommandSource();
        }

        #endregion
    }
}
