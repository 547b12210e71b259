/*
 * Tree node view for a virtual terminal that relays an add-virtual-controller-function-key
 * command. Its events handler is stored in the base class and exposed here under the node-specific
 * interface.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView;

public class HireVirtualTerminalTreeNodeView : TreeNodeView, IHireVirtualTerminalTreeNodeView, IHireVirtualTerminalTreeNodeViewEvents
{
    #region Constructors

    public HireVirtualTerminalTreeNodeView(ITreeView treeView) : base(treeView)
    {
    }

    #endregion

    #region IHireVirtualTerminalTreeNodeView Members

    public new IHireVirtualTerminalTreeNodeViewEvents EventsHandler
    {
        get => (IHireVirtualTerminalTreeNodeViewEvents) base.EventsHandler;
        // The value is written through the base events interface, so the base class and this view
        // see one handler.
        set => base.EventsHandler = (ITreeNodeViewEvents) value;
    }

    public void OnAddVirtualControllerFunctionKeyCommand()
    {
        // If no handler is set, the command is silently skipped.
        EventsHandler?.OnAddVirtualControllerFunctionKeyCommand();
    }

    #endregion
}
