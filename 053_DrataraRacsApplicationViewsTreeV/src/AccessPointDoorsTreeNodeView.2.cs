/*
 * Root tree node view for access point doors that relays the assign-door command to its typed
 * event handler.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Presentation.WindowsForms.Common;

namespace Dratara.Racs.Application.Views.TreeView;

public class AccessPointDoorsTreeNodeView :
    RootTreeNodeView,
    IAccessPointDoorsTreeNodeView,
    IAccessPointDoorsTreeNodeViewEvents
{
    public AccessPointDoorsTreeNodeView(ITreeView treeView)
        : base(treeView)
    {
    }
    public new IAccessPointDoorsTreeNodeViewEvents EventsHandler
    {
        get => (IAccessPointDoorsTreeNodeViewEvents)base.EventsHandler;
        set => base.EventsHandler = (IRootTreeNodeViewEvents)value;
    }
    public void OnAssignAccessDoorCommand()
    {
        // A handler stored through the base as another type makes this call throw
        // InvalidCastException from the getter.
        EventsHandler?.OnAssignAccessDoorCommand();
    }
}
