/*
 * Tree node view for a composite command that narrows EventsHandler to its events interface.
 */
namespace Dratara.Racs.Application.Views.TreeView.Common
{
  using Dratara.Application.Views.TreeView.Core;
  using Dratara.Application.Views.TreeView.Core.TreeNode;

  public class CompositeCommandTreeNodeView : TreeNodeView, ICompositeCommandTreeNodeView, ICompositeCommandTreeNodeViewEvents
  {
    public CompositeCommandTreeNodeView(ITreeView treeView) : base(treeView)
    {
    }

    public new ICompositeCommandTreeNodeViewEvents EventsHandler { get => (ICompositeCommandTreeNodeViewEvents) base.EventsHandler; set => base.EventsHandler = (ITreeNodeViewEvents) value; }

    /// <summary>
    /// This method is empty and does not reach EventsHandler; because it is virtual, a derived view
    /// can override it.
    /// </summary>
    public virtual void OnExecuteCommand()
    {
    }
  }
}
