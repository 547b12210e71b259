using Dratara.Racs.Application.Views.TreeView.Common;
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// Represents the RootAccessControllerAutomationPointsTreeNodeViewState
    /// </summary>
    public class RootAccessControllerAutomationPointsTreeNodeViewState : RootTreeNodeViewState, 
        IRootAccessControllerAutomationPointsTreeNodeViewState
    {

        /// <summary>
        /// Initializes a new instance of the <see cref="RootAccessControllerAutomationPointsTreeNodeViewState"/> class.
        /// </summary>
        /// <param name="controllerFSM">The RootAccessControllerAutomationPointsTreeNodeViewState's controller FSM</param>
        /// <param name="actions">The actions</param>
        /// <param name="commandStates">The commandStates</param>
        public RootAccessControllerAutomationPointsTreeNodeViewState(IRootTreeNodeViewPresenterFSM controllerFSM,
            IRootTreeNodeViewPresenterActions actions, IRootTreeNodeViewPresenterCommandStates commandStates) :
            base(controllerFSM, actions, commandStates)
        {

        }

        /// <summary>
        /// Method called in response to the AddGroup event.
        /// By default this results in a InvalidOperationException.
        /// </summary>
        public virtual void OnAddGroupCommand()
        {
            // Every state that does not override this treats AddGroup as invalid, so the command
            // is accepted only where a state provides its own handling.
            ThrowInvalidOperationException();
        }
    }
}
