/*
 * Root tree node view for the door inputs list that narrows its base event handler to the matching
 * events type.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Presentation.WindowsForms.Common;

namespace Dratara.Racs.Application.Views.TreeView;

public class AccessDoorInputsTreeNodeView :
    RootTreeNodeView,
    IAccessDoorInputsTreeNodeView,
    IAccessDoorInputsTreeNodeViewEvents
{
    public AccessDoorInputsTreeNodeView(ITreeView treeView)
        : base(treeView)
    {
    }
    public new IAccessDoorInputsTreeNodeViewEvents EventsHandler
    {
        // The cast runs on every read, so a handler set through the base as another type fails
        // here with InvalidCastException.
        get => (IAccessDoorInputsTreeNodeViewEvents)base.EventsHandler;
        set => base.EventsHandler = (IRootTreeNodeViewEvents)value;
    }
}
