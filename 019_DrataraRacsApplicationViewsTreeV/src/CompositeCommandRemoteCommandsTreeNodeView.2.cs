/*
 * Root node view grouping a composite command's remote commands; EventsHandler narrows the handler
 * RootTreeNodeView holds, and its setter stores the value back as IRootTreeNodeViewEvents.
 */
namespace Dratara.Racs.Application.Views.TreeView.Common
{
  using Dratara.Application.Views.TreeView.Core;
  using Dratara.Application.Views.TreeView.Core.TreeNode;

  public class CompositeCommandRemoteCommandsTreeNodeView : RootTreeNodeView, ICompositeCommandRemoteCommandsTreeNodeView,
    ICompositeCommandRemoteCommandsTreeNodeViewEvents
  {
    public CompositeCommandRemoteCommandsTreeNodeView(ITreeView treeView) : base(treeView)
    {
    }

    public new ICompositeCommandRemoteCommandsTreeNodeViewEvents EventsHandler { get => (ICompositeCommandRemoteCommandsTreeNodeViewEvents) base.EventsHandler; set => base.EventsHandler = (IRootTreeNodeViewEvents) value; }
  }
}
