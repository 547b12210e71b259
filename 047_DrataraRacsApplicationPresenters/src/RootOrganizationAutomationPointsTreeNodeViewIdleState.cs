using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// Refers to the idle state of the root organization automation points tree node view.
    /// </summary>
    public class RootOrganizationAutomationPointsTreeNodeViewIdleState : 
        RootTreeNodeViewIdleState,
        IRootOrganizationAutomationPointsTreeNodeViewState
    {
        #region Public Constructor Methods

        /// <summary>
        /// Constructor.
        /// </summary>
        public RootOrganizationAutomationPointsTreeNodeViewIdleState(
            IRootOrganizationAutomationPointsTreeNodeViewPresenterFSM presenterFSM,
            IRootOrganizationAutomationPointsTreeNodeViewPresenterActions actions,
            IRootOrganizationAutomationPointsTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {

        }

        #endregion


        #region Public  Methods

        /// <summary>
        /// This methods handles the command of AssignAccessAutomationPointsCommand
        /// </summary>
        public void OnAssignAccessAutomationPointsCommand()
        {
            // The as cast reaches StateAssigningAccessAutomationPoints, which the base-typed
            // PresenterFSM does not expose. Setting CurrentState moves the presenter from idle to
            // assigning access automation points. If PresenterFSM is not that interface type, the
            // cast yields null and the access throws NullReferenceException.
            PresenterFSM.CurrentState = (PresenterFSM as IRootOrganizationAutomationPointsTreeNodeViewPresenterFSM).StateAssigningAccessAutomationPoints;
        }
     

        #endregion
    }
}
