using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// Default state of a group node: every request is refused. The idle state derives from a
    /// different base class and implements adding separately.
    /// </summary>
    public class AutomationPointGroupTreeNodeViewState : TreeNodeViewState, IAutomationPointGroupTreeNodeViewState
    {
        #region Constructors
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="presenterFSM">Finite state machine of tree view presenter.</param>
        /// <param name="actions">Presenter actions.</param>
        /// <param name="commandStates">Presenter command states.</param>
        public AutomationPointGroupTreeNodeViewState(
            IAutomationPointGroupTreeNodeViewPresenterFSM presenterFSM, 
            IAutomationPointGroupTreeNodeViewPresenterActions actions, 
            IAutomationPointGroupTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
        }
        #endregion // Constructors

        #region IAutomationPointTreeNodeViewState Members
        /// <summary>
        /// Throws exception when add automation point is received in this state.
        /// </summary>
        public void OnAddAutomationPointCommand()
        {
            ThrowInvalidOperationException();
        }
        public void OnExecuteRemoteCommand()
        {
            // Remote execution is refused here as well as in the idle state.
            ThrowInvalidOperationException();
        }

        #endregion
    }
}
