/*
 * Idle state for a tree node showing an Otis virtual terminal: it passes the presenter FSM,
 * actions and command states to TreeNodeViewIdleState and, in the shown code, adds no commands or
 * transitions of its own.
 */
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Communication;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Application.Services.Core;
using Dratara.Racs.Application.Services.SystemMonitore;
namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class OtisVirtualTerminalTreeNodeViewIdleState : TreeNodeViewIdleState, IOtisVirtualTerminalTreeNodeViewState
    {
        #region Instance Fields

        /// <summary>
        /// Holds the actions under their Otis-specific interface; the base class receives the same
        /// object through its constructor.
        /// </summary>
        private readonly IOtisVirtualTerminalTreeNodeViewPresenterActions _actions;

        #endregion

        #region Constructors

        public OtisVirtualTerminalTreeNodeViewIdleState(
            IOtisVirtualTerminalTreeNodeViewPresenterFSM presenterFSM,
            IOtisVirtualTerminalTreeNodeViewPresenterActions actions,
            IOtisVirtualTerminalTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
            _actions = actions;
        }

        #endregion
    }
}
