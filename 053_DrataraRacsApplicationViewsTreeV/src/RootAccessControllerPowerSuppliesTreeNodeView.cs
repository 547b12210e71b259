/*
 * Root tree node that narrows the base events handler to the power-supplies events interface and
 * changes nothing else.
 */
using Dratara.Application.Views.TreeView.Common.TreeNode;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView;

public class RootAccessControllerPowerSuppliesTreeNodeView : RootTreeNodeView,
    IRootAccessControllerPowerSuppliesTreeNodeView
{
    public RootAccessControllerPowerSuppliesTreeNodeView(ITreeView treeView)
        : base(treeView)
    {
    }

    public new IRootAccessControllerPowerSuppliesTreeNodeViewEvents EventsHandler
    {
        // Null comes back as null, and a handler not implementing this interface throws
        // InvalidCastException here.
        get => (IRootAccessControllerPowerSuppliesTreeNodeViewEvents) base.EventsHandler;
        set => base.EventsHandler = value;
    }
}
