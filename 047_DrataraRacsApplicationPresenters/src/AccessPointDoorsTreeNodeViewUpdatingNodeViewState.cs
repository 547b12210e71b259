/*
 * Runs the updating state of the access point doors node. It extends the shared root updating
 * state, and after a successful update it sets the assign popup caption from the controller type
 * the presenter recorded while loading node data. It also ties the assign door command to the
 * selected node's editability, and it moves the FSM to the assigning state when that command
 * arrives.
 */
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Racs.Domain.MainModule.Localization;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class AccessPointDoorsTreeNodeViewUpdatingNodeViewState :
        RootTreeNodeViewUpdatingNodeViewState, IAccessPointDoorsTreeNodeViewState
    {
        #region Private Fields

        private readonly IAccessPointDoorsTreeNodeViewPresenterActions _actions;
        private readonly IAccessPointDoorsTreeNodeViewPresenterCommandStates _commandStates;
        #endregion Private Fields

        #region Public Constructors

        public AccessPointDoorsTreeNodeViewUpdatingNodeViewState(
            IAccessPointDoorsTreeNodeViewPresenterFSM presenterFSM,
            IAccessPointDoorsTreeNodeViewPresenterActions actions,
            IAccessPointDoorsTreeNodeViewPresenterCommandStates commandStates) :
            base(presenterFSM, actions, commandStates)
        {
            _actions = actions;
            _commandStates = commandStates;
        }

        #endregion Public Constructors

        #region Public Methods

        public override void Success()
        {
            base.Success();

            // A standard controller gets the door caption and AccessControllerType.JaBus gets the
            // floor caption. Any other type leaves the caption as it was.
            if (_actions.ControllerType.IsStandardController())
            {
                _actions.ChangeAssignDoorOptionCaptionToDoor();
            }
            else if(_actions.ControllerType.Type == Dratara.Racs.Domain.MainModule.Entities.AccessControllerType.JaBus)
            {
                _actions.ChangeAssignDoorOptionCaptionToFloor();
            }
        }

        public override void SelectedEditableNode()
        {
            base.SelectedEditableNode();
            // The command is enabled only while the selection is editable; the presenter's state
            // query handler reports this value to the command.
            _commandStates.AssignDoorCommandState = Dratara.Application.Commands.CommandState.Enabled;
        }

        public override void SelectedNotEditableNode()
        {
            base.SelectedNotEditableNode();
            _commandStates.AssignDoorCommandState = Dratara.Application.Commands.CommandState.Disabled;
        }

        #endregion Public Methods

        #region IAccessPointDoorsTreeNodeViewEvents interface

        public void OnAssignAccessDoorCommand()
        {
            // The FSM is cast to the doors FSM interface to reach StateAssigningAccessDoors, whose
            // entry opens the modal assignment dialog and routes its result.
            PresenterFSM.CurrentState = ((IAccessPointDoorsTreeNodeViewPresenterFSM)PresenterFSM).StateAssigningAccessDoors;
        }

        #endregion
    }
}
