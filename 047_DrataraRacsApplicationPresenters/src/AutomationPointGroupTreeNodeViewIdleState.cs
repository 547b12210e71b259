using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// Idle state of a group node. Only the add automation point request moves to another state;
    /// remote execution is refused.
    /// </summary>
    public class AutomationPointGroupTreeNodeViewIdleState : TreeNodeViewIdleState, IAutomationPointGroupTreeNodeViewState
    {
        #region Constructors
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="presenterFSM">Finite state machine of tree view presenter.</param>
        /// <param name="actions">Presenter actions.</param>
        /// <param name="commandStates">Presenter command states.</param>
        public AutomationPointGroupTreeNodeViewIdleState(
            IAutomationPointGroupTreeNodeViewPresenterFSM presenterFSM, 
            IAutomationPointGroupTreeNodeViewPresenterActions actions, 
            IAutomationPointGroupTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
        }
        #endregion // Constructors

        #region IAutomationPointTreeNodeViewState Members

        /// <summary>
        /// Notifies presenter to start add automation point command execution after it is requested in the view.
        /// </summary>
        public void OnAddAutomationPointCommand()
        {
            // The cast reaches the group FSM's adding state. With any other FSM type the as-cast
            // yields null and this line throws NullReferenceException.
            PresenterFSM.CurrentState = (PresenterFSM as IAutomationPointGroupTreeNodeViewPresenterFSM).StateAddingAutomationPoint;
        }
        #endregion // IAutomationPointTreeNodeViewState Members

        #region IAutomationPointGroupTreeNodeViewState Members
        public void OnExecuteRemoteCommand()
        {
            // Remote execution is refused while a group node is idle.
            ThrowInvalidOperationException();
        }
        #endregion // IAutomationPointGroupTreeNodeViewState Members
    }
}
