/*
 * Idle state of the access configuration tree view: on entry it runs the base entry work and then
 * expands the root node, and it passes the test command on to the presenter's actions.
 */
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView {
    public class AccessConfigurationTreeViewIdleState : TreeViewIdleState, IAccessConfigurationTreeViewState {
        #region Class Fields

        private readonly IAccessConfigurationTreeViewPresenterActions _actions;

        #endregion

        #region Constructors

        public AccessConfigurationTreeViewIdleState(IAccessConfigurationTreeViewPresenterFSM presenterFSM,
            IAccessConfigurationTreeViewPresenterActions actions, IAccessConfigurationTreeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates) {
            _actions = actions;
        }
        #endregion

        #region Methodss
        public override void StateEntry() {
            // Base entry logic runs first, so the root node is expanded only after it.
            base.StateEntry();
            _actions.ExpandRootNode();
        }

        public void OnTestCommand() {
            _actions.TestCommandHandler();
        }

        #endregion
    }
}
