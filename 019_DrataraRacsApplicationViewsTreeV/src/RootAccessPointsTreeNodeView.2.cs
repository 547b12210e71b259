/*
 * Root node view for access points that adds nothing but an EventsHandler property casting the
 * base handler to IRootAccessPointsTreeNodeViewEvents.
 */
namespace Dratara.Racs.Application.Views.TreeView.Common
{
  using Dratara.Application.Views.TreeView.Core;
  using Dratara.Application.Views.TreeView.Core.TreeNode;

  public class RootAccessPointsTreeNodeView : RootTreeNodeView, IRootAccessPointsTreeNodeView, IRootAccessPointsTreeNodeViewEvents
  {
    public RootAccessPointsTreeNodeView(ITreeView treeView) : base(treeView)
    {
    }

    public new IRootAccessPointsTreeNodeViewEvents EventsHandler { get => (IRootAccessPointsTreeNodeViewEvents) base.EventsHandler; set => base.EventsHandler = (IRootTreeNodeViewEvents) value; }
  }
}
