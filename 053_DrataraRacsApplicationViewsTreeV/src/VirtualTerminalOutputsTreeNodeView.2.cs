/*
 * Root tree node view for the list of virtual terminal outputs. It has no commands and only
 * retypes the base events handler to this node's events interface.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView;

public class VirtualTerminalOutputsTreeNodeView : RootTreeNodeView, IVirtualTerminalOutputsTreeNodeView, IVirtualTerminalOutputsTreeNodeViewEvents
{
    #region Constructors

    public VirtualTerminalOutputsTreeNodeView(ITreeView treeView) : base(treeView)
    {
    }

    #endregion

    #region IVirtualTerminalOutputsTreeNodeView Members

    public new IVirtualTerminalOutputsTreeNodeViewEvents EventsHandler
    {
        // A null handler is returned as null. Any other handler must implement this interface or
        // the cast throws.
        get => (IVirtualTerminalOutputsTreeNodeViewEvents) base.EventsHandler;
        set => base.EventsHandler = (IRootTreeNodeViewEvents) value;
    }

    #endregion
}
