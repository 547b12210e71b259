/*
 * Door group tree node view that forwards its two commands to the attached typed event handler.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView;

public class AccessDoorGroupTreeNodeView :
    TreeNodeView,
    IAccessDoorGroupTreeNodeView,
    IAccessDoorGroupTreeNodeViewEvents
{
    public AccessDoorGroupTreeNodeView(ITreeView treeView)
        : base(treeView)
    {
    }
    public new IAccessDoorGroupTreeNodeViewEvents EventsHandler
    {
        get => (IAccessDoorGroupTreeNodeViewEvents)base.EventsHandler;
        set => base.EventsHandler = (ITreeNodeViewEvents)value;
    }
    public void OnAddAccessDoorCommand()
    {
        // Null-conditional call: with no handler attached, the command is silently dropped.
        EventsHandler?.OnAddAccessDoorCommand();
    }
    public void OnExecuteRemoteCommand()
    {
        // Reads the handler through the casting getter on each call, so a handler of the wrong
        // type throws here.
        EventsHandler?.OnExecuteRemoteCommand();
    }
}
