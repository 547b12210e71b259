/*
 * Root node view grouping a composite command's control commands. Unlike the leaf views it derives
 * from RootTreeNodeView, so its EventsHandler casts through IRootTreeNodeViewEvents.
 */
namespace Dratara.Racs.Application.Views.TreeView.Common
{
  using Dratara.Application.Views.TreeView.Core;
  using Dratara.Application.Views.TreeView.Core.TreeNode;

  public class CompositeCommandControlCommandsTreeNodeView : RootTreeNodeView, ICompositeCommandControlCommandsTreeNodeView, ICompositeCommandControlCommandsTreeNodeViewEvents
  {
    public CompositeCommandControlCommandsTreeNodeView(ITreeView treeView) : base(treeView)
    {
    }

    public new ICompositeCommandControlCommandsTreeNodeViewEvents EventsHandler { get => (ICompositeCommandControlCommandsTreeNodeViewEvents) base.EventsHandler; set => base.EventsHandler = (IRootTreeNodeViewEvents) value; }
  }
}
