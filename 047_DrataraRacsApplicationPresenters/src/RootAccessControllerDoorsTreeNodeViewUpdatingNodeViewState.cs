/*
 * Finishes a refresh of the doors root node, then sets the add-group command and the add-new
 * description according to the controller's type. Group and entry-creator commands are refused in
 * this state.
 */
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Commands;
using Dratara.Domain.Common.Entities;
using System;
using Dratara.Racs.Domain.MainModule.Localization;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class RootAccessControllerDoorsTreeNodeViewUpdatingNodeViewState : RootTreeNodeViewUpdatingNodeViewState, IRootAccessControllerDoorsTreeNodeViewState
    {
        readonly IStandardRootAccessControllerDoorsTreeNodeViewPresenterActions _actions;
        readonly IFullRootAccessControllerDoorsTreeNodeViewPresenterCommandStates _commandStates;

        public RootAccessControllerDoorsTreeNodeViewUpdatingNodeViewState(IStandardRootAccessControllerDoorsTreeNodeViewPresenterFSM presenterFSM, IStandardRootAccessControllerDoorsTreeNodeViewPresenterActions actions, IFullRootAccessControllerDoorsTreeNodeViewPresenterCommandStates commandStates) : base(presenterFSM, actions, commandStates)
        {
            _actions = actions;
            _commandStates = commandStates;
        }

        public void OnAddGroupCommand()
        {
            ThrowInvalidOperationException();
        }

        public void OnShowEntryCreatorCommand()
        {
            ThrowInvalidOperationException();
        }

        /// <summary>
        /// After the base success step, the controller type decides the outcome. A standard
        /// controller enables adding groups and labels new entries as doors. An R1000 hides group
        /// adding and labels new entries as floors. Any other type only hides group adding and
        /// leaves the description as it was.
        /// </summary>
        public override void Success()
        {
            base.Success();

            if (_actions.ControllerType.IsStandardController())
            {
                _commandStates.AddNewGroupCommandState = CommandState.Enabled;
                _actions.ChangeAddNewOptionDescriptionToDoor();
            }
            else if(_actions.ControllerType.Type == AccessControllerType.R1000)
            {
                _commandStates.AddNewGroupCommandState = CommandState.Hidden;
                _actions.ChangeAddNewOptionDescriptionToFloor();
            }
            else
            {
                _commandStates.AddNewGroupCommandState = CommandState.Hidden;
            }

            // Runs last so the command source receives the add-group state set just above.
            _actions.ApplyCommandStatesToCommandSource();
        }
    }
}
