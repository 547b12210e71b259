/*
 * A state of the same presenter in which the assign-entry-access-point command is refused: the
 * command throws rather than changing the machine's current state.
 */
namespace Dratara.Racs.Application.Presenters.TreeView
{
	using Dratara.Application.Presenters.TreeView.Core;
	using Dratara.Racs.Domain.MainModule;

	public class VisitZoneEntryPointsTreeNodeViewState : RootTreeNodeViewState, IVisitZoneEntryPointsTreeNodeViewState
	{
		public VisitZoneEntryPointsTreeNodeViewState( IVisitZoneEntryPointsTreeNodeViewPresenterFSM presenterFSM, IVisitZoneEntryPointsTreeNodeViewPresenterActions actions, IVisitZoneEntryPointsTreeNodeViewPresenterCommandStates commandStates )
			: base(presenterFSM, actions, commandStates)
		{

		}

		public void OnAssignEntryAccessPointCommand()
		{
			// Uses the helper inherited from RootTreeNodeViewState, so the state stays unchanged.
			this.ThrowInvalidOperationException();
		}
	}
}
