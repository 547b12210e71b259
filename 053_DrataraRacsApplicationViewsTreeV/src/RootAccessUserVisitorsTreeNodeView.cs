/*
 * Root tree node that exposes a typed visitors events handler over the base property and rejects
 * the add command.
 */
using System;
using Dratara.Application.Views.TreeView.Common.TreeNode;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView;

public class RootAccessUserVisitorsTreeNodeView : RootTreeNodeView, IRootAccessUserVisitorsTreeNodeView
{
    public RootAccessUserVisitorsTreeNodeView(ITreeView treeView)
        : base(treeView)
    {
    }

    public override void OnAddCommand()
    {
        // Callers must not route add requests here, because the exception replaces whatever the
        // base class would do.
        throw new NotSupportedException();
    }

    public new IRootAccessUserVisitorsTreeNodeViewEvents EventsHandler
    {
        get => (IRootAccessUserVisitorsTreeNodeViewEvents) base.EventsHandler;
        set => base.EventsHandler = value;
    }
}
