/*
 * Presenter state for the exit-points tree node in which assigning an exit access point is not
 * allowed; the command is rejected instead of changing state.
 */
#region Using Directives

using Dratara.Application.Presenters.TreeView.Core;

#endregion

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class PerimeterZoneExitPointsTreeNodeViewState : RootTreeNodeViewState, IPerimeterZoneExitPointsTreeNodeViewState
    {
        #region Constructors

        public PerimeterZoneExitPointsTreeNodeViewState(IPerimeterZoneExitPointsTreeNodeViewPresenterFSM presenterFSM,
            IPerimeterZoneExitPointsTreeNodeViewPresenterActions actions, IPerimeterZoneExitPointsTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates) 
        {

        }

        #endregion

        #region IPerimeterZoneExitPointsTreeNodeViewEvents

        public void OnAssignExitAccessPointCommand()
        {
            // The base-class helper raises the error here; the idle state handles this same
            // command by switching state instead.
            ThrowInvalidOperationException();
        }
        #endregion
    }
}
