/*
 * Last step of filling a global access zone node's children: when filling succeeds, it enables
 * every command, announces that the child nodes are filled and returns the presenter's state
 * machine to its idle state.
 */
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// Состояние sPresenter'а - "Заполнение представления данными о дочерних узлах"
    /// </summary>
    public class GlobalAccessZoneTreeNodeViewFillingChildNodesState : TreeNodeViewFillingChildNodesState, IGlobalAccessZoneTreeNodeViewState
    {
        private readonly IGlobalAccessZoneTreeNodeViewPresenterActions _actions;
        private readonly IGlobalAccessZoneTreeNodeViewPresenterCommandStates _commandStates;

        public GlobalAccessZoneTreeNodeViewFillingChildNodesState(IGlobalAccessZoneTreeNodeViewPresenterFSM presenterFSM,
            IGlobalAccessZoneTreeNodeViewPresenterActions actions,
            IGlobalAccessZoneTreeNodeViewPresenterCommandStates commandStates) : 
            base(presenterFSM, actions, commandStates)
        {
            _actions = actions;
            _commandStates = commandStates;
        }


        /// <summary>
        /// The command and event steps run while this state is still current, so the switch to idle
        /// is the last effect of a successful fill.
        /// </summary>
        public override void Success()
        {
            Actions.SetAllCommandsStateCanExecute();
            Actions.NotifyEventChildNodesFilled();
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }
        
    }
}
