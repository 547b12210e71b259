/*
 * State that copies a schedule. On entry it runs the presenter's CopySchedule action and forwards
 * the outcome to the Success, Canceled or Error handler inherited from the adding-child-node
 * state. The selecting state moves the FSM here once the user has chosen a schedule in the modal
 * select view.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView.Common
{
    public class RootSchedulesTreeNodeViewCopyingScheduleState : RootTreeNodeViewAddingChildNodeState, IRootSchedulesTreeNodeViewState
    {
        private readonly IRootSchedulesTreeNodeViewPresenterActions _actions;

        public RootSchedulesTreeNodeViewCopyingScheduleState(IRootSchedulesTreeNodeViewPresenterFSM presenterFSM, IRootSchedulesTreeNodeViewPresenterActions actions, IRootSchedulesTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
            _actions = actions;
        }

        public override void StateEntry()
        {
            // Only Ok, Cancel and Error are mapped; any other result calls none of the handlers.
            switch (_actions.CopySchedule())
            {
                case OperationResult.Ok:
                    Success();
                    break;
                case OperationResult.Cancel:
                    Canceled();
                    break;
                case OperationResult.Error:
                    Error();
                    break;
            }
        }

        /// <summary>
        /// Preview and add-based-on commands are refused in this state through
        /// ThrowInvalidOperationException.
        /// </summary>
        public void OnShowSchedulesPreviewCommand()
        {
            ThrowInvalidOperationException();
        }

        public void OnAddScheduleBaseOnCommand()
        {
            ThrowInvalidOperationException();
        }
    }
}
