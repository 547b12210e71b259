/*
 * Extends the generic node updating state with the two schedule commands. When the base decides
 * whether the node is editable, the exception schedule and weekly schedule commands are enabled or
 * disabled along with it. Both schedule command handlers go to ThrowInvalidOperationException, so
 * neither command is acted on while the node is being updated.
 */
using Dratara.Application.Commands;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView.Common;

namespace Dratara.Racs.Application.Presenters.TreeView.Common
{
    public class ScheduleTreeNodeViewUpdatingNodeViewState : TreeNodeViewUpdatingNodeViewState, IScheduleTreeNodeViewState
    {
        #region Private fields

        private readonly IScheduleTreeNodeViewPresenterCommandStates _commandStates;

        #endregion

        #region Constructors

        public ScheduleTreeNodeViewUpdatingNodeViewState(IScheduleTreeNodeViewPresenterFSM presenterFSM, IScheduleTreeNodeViewPresenterActions actions, IScheduleTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
            _commandStates = commandStates;
        }

        #endregion

        #region Implementation of ITreeNodeViewState

        public override void SelectedEditableNode()
        {
            // The base handling runs first, then both schedule commands follow the same editable
            // state.
            base.SelectedEditableNode();
            _commandStates.AddNewExceptionScheduleCommandState = CommandState.Enabled;
            _commandStates.EditWeeklyScheduleCommandState = CommandState.Enabled;
        }

        public override void SelectedNotEditableNode()
        {
            base.SelectedNotEditableNode();
            _commandStates.AddNewExceptionScheduleCommandState = CommandState.Disabled;
            _commandStates.EditWeeklyScheduleCommandState = CommandState.Disabled;
        }
        #endregion

        #region Implementation of IScheduleTreeNodeViewState

        public void OnEditWeeklySchedulesCommand()
        {
            ThrowInvalidOperationException();
        }

        public void OnAddNewExceptionScheduleCommand()
        {
            ThrowInvalidOperationException();
        }

        #endregion
    }
}
