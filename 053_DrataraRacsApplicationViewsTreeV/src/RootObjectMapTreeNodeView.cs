/*
 * Root tree node whose only addition is a typed object-map view of the base events handler.
 */
using Dratara.Application.Views.TreeView.Common.TreeNode;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView;

public class RootObjectMapTreeNodeView : RootTreeNodeView, IRootObjectMapTreeNodeView
{
    public RootObjectMapTreeNodeView(ITreeView treeView)
        : base(treeView)
    {
    }

    public new IRootObjectMapTreeNodeViewEvents EventsHandler
    {
        // The getter casts on every read, so a mismatched stored handler throws
        // InvalidCastException.
        get => (IRootObjectMapTreeNodeViewEvents) base.EventsHandler;
        set => base.EventsHandler = value;
    }
}
