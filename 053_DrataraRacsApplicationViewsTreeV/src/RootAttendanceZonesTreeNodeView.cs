/*
 * Root tree node that adds only a typed attendance-zones view of the base events handler.
 */
using Dratara.Application.Views.TreeView.Common.TreeNode;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView;

public class RootAttendanceZonesTreeNodeView : RootTreeNodeView, IRootAttendanceZonesTreeNodeView
{
    public RootAttendanceZonesTreeNodeView(ITreeView treeView)
        : base(treeView)
    {
    }

    public new IRootAttendanceZonesTreeNodeViewEvents EventsHandler
    {
        // Because this is an explicit cast, a mismatched handler surfaces as InvalidCastException
        // at the first read.
        get => (IRootAttendanceZonesTreeNodeViewEvents) base.EventsHandler;
        set => base.EventsHandler = value;
    }
}
