/*
 * Root tree node view for the list of virtual terminal inputs. It has no commands and only exposes
 * the base events handler under the node-specific type.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView;

public class VirtualTerminalInputsTreeNodeView : RootTreeNodeView, IVirtualTerminalInputsTreeNodeView, IVirtualTerminalInputsTreeNodeViewEvents
{
    #region Constructors

    public VirtualTerminalInputsTreeNodeView(ITreeView treeView) : base(treeView)
    {
    }

    #endregion

    #region IVirtualTerminalInputsTreeNodeView Members

    public new IVirtualTerminalInputsTreeNodeViewEvents EventsHandler
    {
        get => (IVirtualTerminalInputsTreeNodeViewEvents) base.EventsHandler;
        // The value is written through the base class's root events interface.
        set => base.EventsHandler = (IRootTreeNodeViewEvents) value;
    }

    #endregion
}
