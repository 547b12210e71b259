/*
 * Updating state for the organization view's Integra virtual terminals node. On entry it runs the
 * base updating behaviour, disables the add and delete commands, and pushes those command states
 * to the command source.
 */
using Dratara.Application.Commands;
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Cytabex.Application.Presenters.TreeView
{
	internal class OrganizationViewIntegraVirtualTerminalsTreeNodeViewUpdatingState : TreeNodeViewUpdatingNodeViewState
	{
		public OrganizationViewIntegraVirtualTerminalsTreeNodeViewUpdatingState(ITreeNodeViewPresenterFSM presenterFSM, ITreeNodeViewPresenterActions actions, ITreeNodeViewPresenterCommandStates commandStates) : base(presenterFSM, actions, commandStates)
		{
		}

		public override void StateEntry()
		{
			base.StateEntry();

			CommandStates.AddCommandState = CommandState.Disabled;
			CommandStates.DeleteCommandState = CommandState.Disabled;

			// This runs after both assignments so the command source gets the disabled states; the
			// assignments by themselves only change CommandStates.
			Actions.ApplyCommandStatesToCommandSource();

		}
	}
}
