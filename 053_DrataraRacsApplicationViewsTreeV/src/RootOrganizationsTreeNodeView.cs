/*
 * Root tree node adding only an organizations-typed view of the base events handler.
 */
using Dratara.Application.Views.TreeView.Common.TreeNode;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView;

public class RootOrganizationsTreeNodeView : RootTreeNodeView, IRootOrganizationsTreeNodeView
{
    public RootOrganizationsTreeNodeView(ITreeView treeView)
        : base(treeView)
    {
    }

    public new IRootOrganizationsTreeNodeViewEvents EventsHandler
    {
        // The getter casts on read: null stays null, and any other type throws
        // InvalidCastException.
        get => (IRootOrganizationsTreeNodeViewEvents) base.EventsHandler;
        set => base.EventsHandler = value;
    }
}
