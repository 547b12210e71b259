/*
 * Tree node view for a control command inside a composite command that adds no commands of its
 * own, only an EventsHandler property typed to its events interface.
 */
namespace Dratara.Racs.Application.Views.TreeView.Common
{
  using Dratara.Application.Views.TreeView.Core;
  using Dratara.Application.Views.TreeView.Core.TreeNode;

  public class CompositeCommandControlCommandTreeNodeView : TreeNodeView, ICompositeCommandControlCommandTreeNodeView,
    ICompositeCommandControlCommandTreeNodeViewEvents
  {
    public CompositeCommandControlCommandTreeNodeView(ITreeView treeView) : base(treeView)
    {
    }

    public new ICompositeCommandControlCommandTreeNodeViewEvents EventsHandler { get => (ICompositeCommandControlCommandTreeNodeViewEvents) base.EventsHandler; set => base.EventsHandler = (ITreeNodeViewEvents) value; }
  }
}
