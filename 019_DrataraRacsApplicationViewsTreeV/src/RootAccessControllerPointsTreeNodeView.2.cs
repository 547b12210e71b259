/*
 * Root node view for a controller's points with no commands of its own; it only exposes
 * EventsHandler, typed to its events interface, over the handler RootTreeNodeView keeps.
 */
namespace Dratara.Racs.Application.Views.TreeView.Common
{
  using Dratara.Application.Views.TreeView.Core;
  using Dratara.Application.Views.TreeView.Core.TreeNode;

  public class RootAccessControllerPointsTreeNodeView : RootTreeNodeView, IRootAccessControllerPointsTreeNodeView, IRootAccessControllerPointsTreeNodeViewEvents
  {
    public RootAccessControllerPointsTreeNodeView(ITreeView treeView) : base(treeView)
    {
    }

    public new IRootAccessControllerPointsTreeNodeViewEvents EventsHandler { get => (IRootAccessControllerPointsTreeNodeViewEvents) base.EventsHandler; set => base.EventsHandler = (IRootTreeNodeViewEvents) value; }
  }
}
