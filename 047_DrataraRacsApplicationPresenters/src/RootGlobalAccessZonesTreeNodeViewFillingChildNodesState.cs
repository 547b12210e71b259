/*
 * Filling-child-nodes state of the global access zones root node. On success it re-enables the
 * commands, reports that the children are filled and hands control back to the idle state.
 */
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class RootGlobalAccessZonesTreeNodeViewFillingChildNodesState :
        RootTreeNodeViewFillingChildNodesState, IRootGlobalAccessZonesTreeNodeViewState
    {
        private readonly IRootGlobalAccessZonesTreeNodeViewPresenterActions _actions;
        private readonly IRootGlobalAccessZonesTreeNodeViewPresenterCommandStates _commandStates;

        public RootGlobalAccessZonesTreeNodeViewFillingChildNodesState(IRootGlobalAccessZonesTreeNodeViewPresenterFSM presenterFSM,
                                                                  IRootGlobalAccessZonesTreeNodeViewPresenterActions actions,
                                                                  IRootGlobalAccessZonesTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
            _actions = actions;
            _commandStates = commandStates;
        }

        /// <summary>
        /// Ends the filling phase: all commands become executable, listeners are told the children
        /// are filled, and only then does the FSM move to StateIdle.
        /// </summary>
        public override void Success()
        {
            Actions.SetAllCommandsStateCanExecute();
            Actions.NotifyEventChildNodesFilled();

            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }
    }
}
