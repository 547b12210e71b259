/*
 * Root tree node whose only addition is an accessor that views the base events handler as the
 * devices events interface.
 */
using Dratara.Application.Views.TreeView.Common.TreeNode;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView;

public class RootAccessControllerDevicesTreeNodeView : RootTreeNodeView, IRootAccessControllerDevicesTreeNodeView
{
    public RootAccessControllerDevicesTreeNodeView(ITreeView treeView)
        : base(treeView)
    {
    }

    public new IRootAccessControllerDevicesTreeNodeViewEvents EventsHandler
    {
        // The cast fails with InvalidCastException if the base holds a handler of another type.
        get => (IRootAccessControllerDevicesTreeNodeViewEvents) base.EventsHandler;
        set => base.EventsHandler = value;
    }
}
