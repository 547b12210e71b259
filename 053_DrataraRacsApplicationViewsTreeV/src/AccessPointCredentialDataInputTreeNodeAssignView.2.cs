/*
 * An assign view for credential data-input nodes; it adds a strongly typed events handler on top
 * of TreeNodeAssignView and implements its own events interface.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView;

public class AccessPointCredentialDataInputTreeNodeAssignView : TreeNodeAssignView, IAccessPointCredentialDataInputTreeNodeAssignView, IAccessPointCredentialDataInputTreeNodeAssignViewEvents
{
    public AccessPointCredentialDataInputTreeNodeAssignView(ITreeView treeView) : base(treeView) { }
    public new IAccessPointCredentialDataInputTreeNodeAssignViewEvents EventsHandler
    {
        // A handler set through the base-typed property must still implement this interface, or
        // reading it here throws.
        get => (IAccessPointCredentialDataInputTreeNodeAssignViewEvents)base.EventsHandler;
        set => base.EventsHandler = value;
    }
    public void OnAddDataInputCommand()
    {
    }
}
