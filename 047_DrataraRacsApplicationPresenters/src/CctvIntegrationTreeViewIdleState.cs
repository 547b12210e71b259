/*
 * Idle state of the CCTV integration tree view; beyond the base idle state it only forwards the
 * test command to the presenter's TestCommandHandler.
 */
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView {
    public class CctvIntegrationTreeViewIdleState : TreeViewIdleState, ICctvIntegrationTreeViewState {
        #region Class Fields

        /// <summary>
        /// The same actions object passed to the base constructor, held with its typed interface so
        /// OnTestCommand can call TestCommandHandler.
        /// </summary>
        private readonly ICctvIntegrationTreeViewPresenterActions _actions;

        #endregion

        #region Constructors

        public CctvIntegrationTreeViewIdleState(ICctvIntegrationTreeViewPresenterFSM presenterFSM,
            ICctvIntegrationTreeViewPresenterActions actions, ICctvIntegrationTreeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates) {
            _actions = actions;
        }
        #endregion

        #region Methodss

        public void OnTestCommand() {
            _actions.TestCommandHandler();
        }

        #endregion
    }
}
