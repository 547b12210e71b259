/*
 * Exit-points tree node state that keeps the root state behaviour and refuses the
 * assign-exit-access-point command through the inherited exception helper.
 */
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Views.TreeView;
using System.Dynamic;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class AccessZoneExitPointsTreeNodeViewState : RootTreeNodeViewState, IAccessZoneExitPointsTreeNodeViewState
    {
        public AccessZoneExitPointsTreeNodeViewState(IAccessZoneExitPointsTreeNodeViewPresenterFSM presenterFSM, IAccessZoneExitPointsTreeNodeViewPresenterActions actions, IAccessZoneExitPointsTreeNodeViewPresenterCommandStates commandStates) : base(presenterFSM, actions, commandStates)
        {
        }

        public void OnAssignExitAccessPointCommand()
        {
            // Only the idle state accepts this command, so here the command is refused with the
            // inherited helper instead.
            ThrowInvalidOperationException();
        }
    }
}
