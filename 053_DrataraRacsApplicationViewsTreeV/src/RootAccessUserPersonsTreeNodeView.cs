/*
 * Root tree node that types its events handler as the user-persons interface and refuses the add
 * command.
 */
using System;
using Dratara.Application.Views.TreeView.Common.TreeNode;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView;

public class RootAccessUserPersonsTreeNodeView : RootTreeNodeView, IRootAccessUserPersonsTreeNodeView
{
    public RootAccessUserPersonsTreeNodeView(ITreeView treeView)
        : base(treeView)
    {
    }

    /// <summary>
    /// Overrides the base add command so that any call throws NotSupportedException instead of
    /// running the base behaviour.
    /// </summary>
    public override void OnAddCommand()
    {
        throw new NotSupportedException();
    }

    public new IRootAccessUserPersonsTreeNodeViewEvents EventsHandler
    {
        get => (IRootAccessUserPersonsTreeNodeViewEvents) base.EventsHandler;
        set => base.EventsHandler = value;
    }
}
