/*
 * Tree node view for an access point input that adds no commands of its own. It only narrows the
 * inherited events handler to the node-specific events interface.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView;

public class AccessPointInputTreeNodeView : TreeNodeView, IAccessPointInputTreeNodeView, IAccessPointInputTreeNodeViewEvents
{
    #region Constructors

    public AccessPointInputTreeNodeView(ITreeView treeView) : base(treeView)
    {
    }

    #endregion

    #region IAccessPointInputTreeNodeView Members

    public new IAccessPointInputTreeNodeViewEvents EventsHandler
    {
        // If the handler stored in the base is non-null but does not implement this interface, the
        // cast throws InvalidCastException.
        get => (IAccessPointInputTreeNodeViewEvents) base.EventsHandler;
        set => base.EventsHandler = (ITreeNodeViewEvents) value;
    }

    #endregion
}
