/*
 * An idle tree-node state for an alarm system virtual terminal. It inherits the base idle
 * behaviour. It handles the two terminal commands, zones mapping and terminal initialization, by
 * calling the presenter's actions directly, and those actions open the matching modal dialogs.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    ///     Alarm system virtual terminal TreeNode ViewPresenter Idle State
    /// </summary>
    public class AlarmSystemVirtualTerminalTreeNodeViewIdleState : TreeNodeViewIdleState,
        IAlarmSystemVirtualTerminalTreeNodeViewState
    {
        #region Private Fields

        private readonly IAlarmSystemVirtualTerminalTreeNodeViewPresenterActions _actions;

        #endregion Private Fields

        #region Public Constructors

        public AlarmSystemVirtualTerminalTreeNodeViewIdleState(IAlarmSystemVirtualTerminalTreeNodeViewPresenterFSM presenterFSM, IAlarmSystemVirtualTerminalTreeNodeViewPresenterActions actions, IAlarmSystemVirtualTerminalTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
            // A typed copy of the actions is kept here because the base class is given the same
            // object only as its more general type.
            _actions = actions;
        }

        #endregion Public Constructors

        #region IAlarmSystemVirtualTerminalTreeNodeViewEvents Members

        /// <summary>
        /// Calls the action without checking a result: whatever the dialog returns is ignored in
        /// this state.
        /// </summary>
        public void OnShowConfigureZonesMappingViewCommand()
        {
            _actions.ShowZonesConfigurationDialogView();
        }

        public void OnShowTerminalInitializeViewCommand()
        {
            _actions.ShowTerminalInitializeDialogView();
        }

        #endregion IAlarmSystemVirtualTerminalTreeNodeViewEvents Members
    }
}
