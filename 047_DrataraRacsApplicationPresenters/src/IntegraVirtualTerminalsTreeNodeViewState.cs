using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    #region "States"

    /// <summary>
    /// Class IntegraVirtualTerminalTreeNodeViewState.
    /// </summary>
    public class IntegraVirtualTerminalTreeNodeViewState : TreeNodeViewState,
                                                           IIntegraVirtualTerminalTreeNodeViewState
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="IntegraVirtualTerminalTreeNodeViewState" /> class.
        /// </summary>
        /// <param name="presenterFSM">The presenter FSM.</param>
        /// <param name="actions">The actions.</param>
        /// <param name="commandStates">The command states.</param>
        public IntegraVirtualTerminalTreeNodeViewState(IIntegraVirtualTerminalTreeNodeViewPresenterFSM presenterFSM, IIntegraVirtualTerminalTreeNodeViewPresenterActions actions,
                                                      IIntegraVirtualTerminalTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
        }

        /// <summary>
        /// Called when [show configure zones mapping view command].
        /// </summary>
        public void OnShowConfigureZonesMappingViewCommand()
        {
            // The normal state does not handle this command: opening the zone-mapping view is
            // rejected as an invalid operation instead of being ignored. Both state classes
            // implement the same state interface, so this member must stay even though the request
            // is never valid here.
            ThrowInvalidOperationException();
        }
    }

    /// <summary>
    /// Class IntegraVirtualTerminalTreeNodeViewUpdatingNodeViewState.
    /// </summary>
    public class IntegraVirtualTerminalTreeNodeViewUpdatingNodeViewState : TreeNodeViewUpdatingNodeViewState,
                                                                           IIntegraVirtualTerminalTreeNodeViewState
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="IntegraVirtualTerminalTreeNodeViewUpdatingNodeViewState"/> class.
        /// </summary>
        /// <param name="presenterFSM">The presenter FSM.</param>
        /// <param name="actions">The actions.</param>
        /// <param name="commandStates">The command states.</param>
        public IntegraVirtualTerminalTreeNodeViewUpdatingNodeViewState(IIntegraVirtualTerminalTreeNodeViewPresenterFSM presenterFSM,
                                                              IIntegraVirtualTerminalTreeNodeViewPresenterActions actions,
                                                              IIntegraVirtualTerminalTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
        }

        /// <summary>
        /// Called when [show configure zones mapping view command].
        /// </summary>
        public void OnShowConfigureZonesMappingViewCommand()
        {
            // Opening the zone-mapping view is also rejected while the node is being updated.
            // Nothing is deferred until the update ends, so the request must be raised again after
            // the node leaves this state.
            ThrowInvalidOperationException();
        }
    }

    #endregion "States"
}
