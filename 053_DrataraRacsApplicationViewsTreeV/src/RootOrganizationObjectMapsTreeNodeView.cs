/*
 * Root tree node relaying the assign-object-maps command to an events handler stored in the base
 * and read back through a cast.
 */
using Dratara.Application.Views.TreeView.Common.TreeNode;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView;

public class RootOrganizationObjectMapsTreeNodeView : RootTreeNodeView, IRootOrganizationObjectMapsTreeNodeView
{
    public RootOrganizationObjectMapsTreeNodeView(ITreeView treeView)
        : base(treeView)
    {
    }

    /// <summary>
    /// This hides the base property, so a base-typed reference still reaches the untyped one.
    /// </summary>
    public new IRootOrganizationObjectMapsTreeNodeViewEvents EventsHandler
    {
        get => (IRootOrganizationObjectMapsTreeNodeViewEvents) base.EventsHandler;
        set => base.EventsHandler = value;
    }

    public void OnAssignAccessObjectMapsCommand()
    {
        // The command is dropped without error when the handler is null.
        EventsHandler?.OnAssignAccessObjectMapsCommand();
    }
}
