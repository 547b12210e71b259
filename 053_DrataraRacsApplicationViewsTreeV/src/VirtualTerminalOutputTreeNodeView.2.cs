/*
 * Tree node view for a single virtual terminal output. It has no commands and only narrows the
 * inherited events handler to this node's events interface.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView;

public class VirtualTerminalOutputTreeNodeView : TreeNodeView, IVirtualTerminalOutputTreeNodeView, IVirtualTerminalOutputTreeNodeViewEvents
{
    #region Constructors

    public VirtualTerminalOutputTreeNodeView(ITreeView treeView) : base(treeView)
    {
    }

    #endregion

    #region IVirtualTerminalOutputTreeNodeView Members

    public new IVirtualTerminalOutputTreeNodeViewEvents EventsHandler
    {
        // This cast throws if the base holds a non-null handler of an unrelated type.
        get => (IVirtualTerminalOutputTreeNodeViewEvents) base.EventsHandler;
        set => base.EventsHandler = (ITreeNodeViewEvents) value;
    }

    #endregion
}
