/*
 * Root tree node whose single addition is a systems-typed accessor over the base events handler.
 */
using Dratara.Application.Views.TreeView.Common.TreeNode;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView;

public class RootSystemsTreeNodeView : RootTreeNodeView, IRootSystemsTreeNodeView
{
    public RootSystemsTreeNodeView(ITreeView treeView)
        : base(treeView)
    {
    }

    public new IRootSystemsTreeNodeViewEvents EventsHandler
    {
        get => (IRootSystemsTreeNodeViewEvents) base.EventsHandler;
        // Assignments go to the base property, so both accessors share one stored handler.
        set => base.EventsHandler = value;
    }
}
