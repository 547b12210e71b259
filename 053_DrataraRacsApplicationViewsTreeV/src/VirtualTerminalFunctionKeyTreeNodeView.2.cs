/*
 * Tree node view for a single virtual terminal function key. It has no commands and only narrows
 * the inherited events handler to this node's events interface.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView;

public class VirtualTerminalFunctionKeyTreeNodeView : TreeNodeView, IVirtualTerminalFunctionKeyTreeNodeView, IVirtualTerminalFunctionKeyTreeNodeViewEvents
{
    #region Constructors

    public VirtualTerminalFunctionKeyTreeNodeView(ITreeView treeView) : base(treeView)
    {
    }

    #endregion

    #region IVirtualTerminalFunctionKeyTreeNodeView Members

    public new IVirtualTerminalFunctionKeyTreeNodeViewEvents EventsHandler
    {
        // This cast throws InvalidCastException if the base holds a non-null handler of another
        // type.
        get => (IVirtualTerminalFunctionKeyTreeNodeViewEvents) base.EventsHandler;
        set => base.EventsHandler = (ITreeNodeViewEvents) value;
    }

    #endregion
}
