/*
 * Extends the generic tree node state with three alarm-system-object command handlers, each
 * calling the inherited ThrowInvalidOperationException, so a state that does not override a
 * command treats it as invalid.
 */
namespace Dratara.Racs.Application.Presenters.TreeView
{
    using Dratara.Application.Presenters.TreeView.Core;
    using Dratara.Racs.Application.Views.TreeView;
    
    public class AlarmSystemObjectTreeNodeViewState : TreeNodeViewState, IAlarmSystemObjectTreeNodeViewState
    {
        public AlarmSystemObjectTreeNodeViewState(
            IAlarmSystemObjectTreeNodeViewPresenterFSM presenterFSM,
            IAlarmSystemObjectTreeNodeViewPresenterActions actions,
            IAlarmSystemObjectTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
        }

        /// <summary>
        /// Only this handler is virtual, so subclasses can accept Replace; the other two cannot be
        /// overridden.
        /// </summary>
        public virtual void OnReplaceCommand()
        {
            this.ThrowInvalidOperationException();
        }

        public void OnInputReadStateCommand()
        {
            this.ThrowInvalidOperationException();
        }

        public void OnAlarmSystemObjectStatusCommand()
        {
            this.ThrowInvalidOperationException();
        }
    }
}
