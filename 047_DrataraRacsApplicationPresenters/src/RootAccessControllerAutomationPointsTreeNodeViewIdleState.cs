using Dratara.Application.Commands;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView.Common;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// Represents the AccessController AutomationPoints idle state
    /// </summary>
    public class RootAccessControllerAutomationPointsTreeNodeViewIdleState : RootTreeNodeViewIdleState,
        IRootAccessControllerAutomationPointsTreeNodeViewState
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="RootAccessControllerAutomationPointsTreeNodeViewIdleState"/> class.
        /// </summary>
        /// <param name = "presenterFSM" >The presenter finite state machine</param>
        /// <param name = "actions" >The services</param >
        /// <param name = "commandStates" >The commandStates</param >
        public RootAccessControllerAutomationPointsTreeNodeViewIdleState(
            IFullRootAccessControllerAutomationPointsTreeNodeViewPresenterFSM presenterFSM,
            IFullRootAccessControllerAutomationPointsTreeNodeViewPresenterActions actions,
            IFullRootAccessControllerAutomationPointsTreeNodeViewPresenterCommandStates commandStates) :
            base(presenterFSM, actions, commandStates)
        {
        }

        /// <summary>
        /// Called on state entry
        /// </summary>
        public override void StateEntry()
        {
            // Base entry runs first, so the Add command state written below is the last value set
            // on entering idle.
            base.StateEntry();

            // Operators with administrator scope keep whatever Add state the base entry left; only
            // those without it are changed here.
            if (!Actions.HasCurrentOperatorSystemAdministratorScope())
            { 
                CommandStates.AddCommandState = CommandState.Disabled;
                // The new state is pushed to the command source only when it was changed.
                Actions.ApplyCommandStatesToCommandSource();
            }
        }

        /// <summary>
        /// Method called in response to the AddGroup event. 
        /// This results in the state of adding an automation point group.
        /// </summary>
        public void OnAddGroupCommand()
        {
            // The cast recovers the full FSM interface passed to the constructor, which exposes
            // the adding-group state.
            PresenterFSM.CurrentState = (PresenterFSM as IFullRootAccessControllerAutomationPointsTreeNodeViewPresenterFSM).StateAddingAutomationPointGroup;
        }
    }
}
