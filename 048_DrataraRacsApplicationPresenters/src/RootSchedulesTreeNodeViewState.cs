/*
 * A presenter state for the root schedules tree node that passes its state machine, actions and
 * command states to the base and rejects both schedule commands through the base's
 * ThrowInvalidOperationException helper.
 */
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView.Common;

namespace Dratara.Racs.Application.Presenters.TreeView.Common
{
    public class RootSchedulesTreeNodeViewState : RootTreeNodeViewState, IRootSchedulesTreeNodeViewState
    {
        public RootSchedulesTreeNodeViewState(
            IRootSchedulesTreeNodeViewPresenterFSM presenterFSM,
            IRootSchedulesTreeNodeViewPresenterActions actions,
            IRootSchedulesTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
        }

        #region Events

        /// <summary>
        /// Virtual, so a state that allows the preview overrides this default rejection.
        /// </summary>
        public virtual void OnShowSchedulesPreviewCommand()
        {
            base.ThrowInvalidOperationException();
        }

        /// <summary>
        /// Same default as the preview command: any state accepting it must override.
        /// </summary>
        public virtual void OnAddScheduleBaseOnCommand()
        {
            base.ThrowInvalidOperationException();
        }

        #endregion
    }
}
