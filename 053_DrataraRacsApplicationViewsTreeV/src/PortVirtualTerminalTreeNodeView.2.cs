/*
 * Tree node view for a port virtual terminal. It has no commands and only exposes the base events
 * handler as this node's specific events interface.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView;

public class PortVirtualTerminalTreeNodeView : TreeNodeView, IPortVirtualTerminalTreeNodeView, IPortVirtualTerminalTreeNodeViewEvents
{
    #region Constructors

    public PortVirtualTerminalTreeNodeView(ITreeView treeView) : base(treeView)
    {
    }

    #endregion

    #region IPortVirtualTerminalTreeNodeView Members

    public new IPortVirtualTerminalTreeNodeViewEvents EventsHandler
    {
        // A null handler casts to null. A non-null handler of another type makes this cast throw.
        get => (IPortVirtualTerminalTreeNodeViewEvents) base.EventsHandler;
        set => base.EventsHandler = (ITreeNodeViewEvents) value;
    }

    #endregion
}
