/*
 * Root tree node view for the access point inputs list, with a typed wrapper around the base event
 * handler.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Presentation.WindowsForms.Common;

namespace Dratara.Racs.Application.Views.TreeView;

public class AccessPointInputsTreeNodeView :
    RootTreeNodeView,
    IAccessPointInputsTreeNodeView,
    IAccessPointInputsTreeNodeViewEvents
{
    public AccessPointInputsTreeNodeView(ITreeView treeView)
        : base(treeView)
    {
    }
    public new IAccessPointInputsTreeNodeViewEvents EventsHandler
    {
        get => (IAccessPointInputsTreeNodeViewEvents)base.EventsHandler;
        // Null clears the handler; a non-null value is stored as the same object.
        set => base.EventsHandler = (IRootTreeNodeViewEvents)value;
    }
}
