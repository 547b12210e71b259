/*
 * Root node view for composite commands; its EventsHandler is typed to
 * IRootCompositeCommandTreeNodeViewEvents, the same interface the class itself implements.
 */
namespace Dratara.Racs.Application.Views.TreeView.Common
{
  using Dratara.Application.Views.TreeView.Core;
  using Dratara.Application.Views.TreeView.Core.TreeNode;

  public class RootCompositeCommandsTreeNodeView : RootTreeNodeView, IRootCompositeCommandsTreeNodeView, IRootCompositeCommandTreeNodeViewEvents
  {
    public RootCompositeCommandsTreeNodeView(ITreeView treeView) : base(treeView)
    {
    }

    public new IRootCompositeCommandTreeNodeViewEvents EventsHandler { get => (IRootCompositeCommandTreeNodeViewEvents) base.EventsHandler; set => base.EventsHandler = (IRootTreeNodeViewEvents) value; }
  }
}
