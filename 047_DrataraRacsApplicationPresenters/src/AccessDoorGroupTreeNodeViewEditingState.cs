/*
 * Editing state of a door-group tree node. A successful edit moves the presenter to the updating
 * state and reports the changed data; if the group's parent changed, it also removes this node
 * view and moves focus. Adding a door and running the remote command both throw in this state.
 */
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView;

public class AccessDoorGroupTreeNodeViewEditingState :
    TreeNodeViewEditingState, IAccessDoorGroupTreeNodeViewState
{
    private readonly IAccessDoorGroupTreeNodeViewPresenterActions _actions;

    public AccessDoorGroupTreeNodeViewEditingState(
        IAccessDoorGroupTreeNodeViewPresenterFSM presenterFSM,
        IAccessDoorGroupTreeNodeViewPresenterActions actions,
        IAccessDoorGroupTreeNodeViewPresenterCommandStates commandStates)
        : base(presenterFSM, actions, commandStates)
    {
        _actions = actions;
    }

    public override void Success()
    {
        PresenterFSM.CurrentState = PresenterFSM.StateUpdatingNodeView;
        _actions.NotifyEventNodeDataUpdated();

        // When the parent is unchanged, nothing beyond the state change and the notification
        // happens.
        if (_actions.ParentHasChangedOnLastUpdating())
        {
            RemoveNodeView();

            // A group without a parent goes under the root node: focus moves to the root first,
            // and then the group is added there and selected.
            if (_actions.LastUpdatedGroupHasParent())
            {
                _actions.ChangeFocusedNodeToLastUpdatedGroup();
            }
            else
            {
                _actions.ChangeFocusedNodeToRootNode();
                _actions.AddLastUpdatedGroupToRootNodeAndSelectIt();
            }
        }
    }

    #region IAccessDoorGroupTreeNodeViewEvents Members

    public void OnAddAccessDoorCommand()
    {
        ThrowInvalidOperationException();
    }

    public void OnExecuteRemoteCommand()
    {
        ThrowInvalidOperationException();
    }

    #endregion
}
