/*
 * A presenter state-machine state for adding a child group to an access user group tree node. On
 * success it announces the new child, switches to the updating state, collapses and re-expands the
 * node, and focuses the new group.
 */
using Dratara.Application.Commands;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Services.Data;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class AccessUserGroupTreeNodeViewAddingGroupState : TreeNodeViewAddingChildNodeState
    {
        #region Properties

        /// <summary>
        /// The same actions object passed to the base, held with its group-specific type for the
        /// calls in Success.
        /// </summary>
        readonly IAccessUserGroupTreeNodeViewPresenterActions _actions;

        #endregion

        #region Ctors

        public AccessUserGroupTreeNodeViewAddingGroupState(
            IAccessUserGroupTreeNodeViewPresenterFSM presenterFSM,
            IAccessUserGroupTreeNodeViewPresenterActions actions,
            IAccessUserGroupTreeNodeViewPresenterCommandStates commandStates) :
            base(presenterFSM, actions, commandStates)
        {
            _actions = actions;
        }

        #endregion

        #region Methods

        #region Override
        public override void Success()
        {
            Actions.NotifyEventNewChildNodeAdded();

            // Switched before the collapse, expand and focus calls, so they run in the updating
            // state.
            PresenterFSM.CurrentState = PresenterFSM.StateUpdatingNodeView;

            _actions.Collapse();
            _actions.Expand();

            _actions.ChangeFocusedNodeToLastAddedGroup();
        }

        #endregion

        #endregion
    }

}
