/*
 * Root tree node that only re-exposes the base events handler, typed as the alarm-zones events
 * interface.
 */
using Dratara.Application.Views.TreeView.Common.TreeNode;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView;

public class RootAccessControllerAlarmZonesTreeNodeView : RootTreeNodeView,
    IRootAccessControllerAlarmZonesTreeNodeView
{
    public RootAccessControllerAlarmZonesTreeNodeView(ITreeView treeView)
        : base(treeView)
    {
    }

    public new IRootAccessControllerAlarmZonesTreeNodeViewEvents EventsHandler
    {
        // Explicit cast: a null handler reads as null, and one of another type throws
        // InvalidCastException.
        get => (IRootAccessControllerAlarmZonesTreeNodeViewEvents) base.EventsHandler;
        set => base.EventsHandler = value;
    }
}
