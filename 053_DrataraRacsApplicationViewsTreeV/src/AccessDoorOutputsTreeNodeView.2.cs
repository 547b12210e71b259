/*
 * Root tree node view for the door outputs list; the root base class holds the handler and this
 * class only casts it.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Presentation.WindowsForms.Common;

namespace Dratara.Racs.Application.Views.TreeView;

public class AccessDoorOutputsTreeNodeView :
    RootTreeNodeView,
    IAccessDoorOutputsTreeNodeView,
    IAccessDoorOutputsTreeNodeViewEvents
{
    public AccessDoorOutputsTreeNodeView(ITreeView treeView)
        : base(treeView)
    {
    }
    public new IAccessDoorOutputsTreeNodeViewEvents EventsHandler
    {
        get => (IAccessDoorOutputsTreeNodeViewEvents)base.EventsHandler;
        // Upcasts to the base events type before storing, since the base property is declared with
        // that type.
        set => base.EventsHandler = (IRootTreeNodeViewEvents)value;
    }
}
