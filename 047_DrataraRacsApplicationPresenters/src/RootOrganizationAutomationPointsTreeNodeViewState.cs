/*
 * Default state for the root organization automation points tree node presenter's state machine,
 * built from the same FSM, actions and command states as the idle state. Its assign-access handler
 * rejects the command, while the idle state handles it by switching the FSM to its
 * assigning-access state.
 */
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class RootOrganizationAutomationPointsTreeNodeViewState : 
        RootTreeNodeViewState,
        IRootOrganizationAutomationPointsTreeNodeViewState
    {
        #region Public Constructor Methods

        /// <summary>
        /// Constructor.
        /// </summary>
        public RootOrganizationAutomationPointsTreeNodeViewState(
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
        public virtual void OnAssignAccessAutomationPointsCommand()
        {
            // Reached when the current state does not take the assign-access command.
            ThrowInvalidOperationException();
        }


        #endregion
    }
}
