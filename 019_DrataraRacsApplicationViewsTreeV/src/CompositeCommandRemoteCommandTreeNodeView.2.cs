/*
 * Tree node view for a remote command inside a composite command, with no commands of its own;
 * EventsHandler only narrows the handler stored by TreeNodeView.
 */
namespace Dratara.Racs.Application.Views.TreeView.Common
{
  using Dratara.Application.Views.TreeView.Core;
  using Dratara.Application.Views.TreeView.Core.TreeNode;

  public class CompositeCommandRemoteCommandTreeNodeView : TreeNodeView, ICompositeCommandRemoteCommandTreeNodeView,
    ICompositeCommandRemoteCommandTreeNodeViewEvents
  {
    public CompositeCommandRemoteCommandTreeNodeView(ITreeView treeView) : base(treeView)
    {
    }

    public new ICompositeCommandRemoteCommandTreeNodeViewEvents EventsHandler { get => (ICompositeCommandRemoteCommandTreeNodeViewEvents) base.EventsHandler; set => base.EventsHandler = (ITreeNodeViewEvents) value; }
  }
}
