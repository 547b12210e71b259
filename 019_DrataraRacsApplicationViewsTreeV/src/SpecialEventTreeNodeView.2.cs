/*
 * Tree node view for a special event with no commands; EventsHandler only casts the handler stored
 * by TreeNodeView to ISpecialEventTreeNodeViewEvents.
 */
namespace Dratara.Racs.Application.Views.TreeView.Common
{
  using Dratara.Application.Views.TreeView.Core;
  using Dratara.Application.Views.TreeView.Core.TreeNode;

  public class SpecialEventTreeNodeView : TreeNodeView, ISpecialEventTreeNodeView, ISpecialEventTreeNodeViewEvents
  {
    public SpecialEventTreeNodeView(ITreeView treeView) : base(treeView)
    {
    }

    public new ISpecialEventTreeNodeViewEvents EventsHandler { get => (ISpecialEventTreeNodeViewEvents) base.EventsHandler; set => base.EventsHandler = (ITreeNodeViewEvents) value; }
  }
}
