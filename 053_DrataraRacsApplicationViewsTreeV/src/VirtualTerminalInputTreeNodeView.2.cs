/*
 * Tree node view for a single virtual terminal input. It has no commands and only narrows the
 * inherited events handler to this node's events interface.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView;

public class VirtualTerminalInputTreeNodeView : TreeNodeView, IVirtualTerminalInputTreeNodeView, IVirtualTerminalInputTreeNodeViewEvents
{
    #region Constructors

    public VirtualTerminalInputTreeNodeView(ITreeView treeView) : base(treeView)
    {
    }

    #endregion

    #region IVirtualTerminalInputTreeNodeView Members

    public new IVirtualTerminalInputTreeNodeViewEvents EventsHandler
    {
        // This cast throws if the stored handler is non-null but does not implement this
        // interface.
        get => (IVirtualTerminalInputTreeNodeViewEvents) base.EventsHandler;
        set => base.EventsHandler = (ITreeNodeViewEvents) value;
    }

    #endregion
}
