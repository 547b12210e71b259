/*
 * Root tree node view for the list of virtual terminal function keys. It has no commands and only
 * retypes the base events handler to the node-specific interface.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView;

public class VirtualTerminalFunctionKeysTreeNodeView : RootTreeNodeView, IVirtualTerminalFunctionKeysTreeNodeView, IVirtualTerminalFunctionKeysTreeNodeViewEvents
{
    #region Constructors

    public VirtualTerminalFunctionKeysTreeNodeView(ITreeView treeView) : base(treeView)
    {
    }

    #endregion

    #region IVirtualTerminalFunctionKeysTreeNodeView Members

    public new IVirtualTerminalFunctionKeysTreeNodeViewEvents EventsHandler
    {
        get => (IVirtualTerminalFunctionKeysTreeNodeViewEvents) base.EventsHandler;
        // The handler is stored through the root events interface that the base class uses.
        set => base.EventsHandler = (IRootTreeNodeViewEvents) value;
    }

    #endregion
}
