/*
 * Root tree node view whose only addition is narrowing the type of the event handler its base
 * class stores.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView;

public class AccessDoorControlCommandsTreeNodeView :
    RootTreeNodeView,
    IAccessDoorControlCommandsTreeNodeView,
    IAccessDoorControlCommandsTreeNodeViewEvents
{
    public AccessDoorControlCommandsTreeNodeView(ITreeView treeView)
        : base(treeView)
    {
    }
    /// <summary>
    /// The new keyword hides the base property, so code holding this object as RootTreeNodeView
    /// still gets the untyped handler.
    /// </summary>
    public new IAccessDoorControlCommandsTreeNodeViewEvents EventsHandler
    {
        get => (IAccessDoorControlCommandsTreeNodeViewEvents)base.EventsHandler;
        set => base.EventsHandler = (IRootTreeNodeViewEvents)value;
    }
}
