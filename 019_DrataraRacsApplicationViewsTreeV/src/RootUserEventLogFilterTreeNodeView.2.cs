/*
 * Root node view for user event log filters that only adds an EventsHandler property, which casts
 * the base handler on each read.
 */
namespace Dratara.Racs.Application.Views.TreeView.Common
{
  using Dratara.Application.Views.TreeView.Core;
  using Dratara.Application.Views.TreeView.Core.TreeNode;

  public class RootUserEventLogFilterTreeNodeView : RootTreeNodeView, IRootUserEventLogFilterTreeNodeView, IRootUserEventLogFilterTreeNodeViewEvents
  {
    public RootUserEventLogFilterTreeNodeView(ITreeView treeView) : base(treeView)
    {
    }

    public new IRootUserEventLogFilterTreeNodeViewEvents EventsHandler { get => (IRootUserEventLogFilterTreeNodeViewEvents) base.EventsHandler; set => base.EventsHandler = (IRootTreeNodeViewEvents) value; }
  }
}
