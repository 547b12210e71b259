/*
 * Root node view for system event log filters with no commands of its own; EventsHandler narrows
 * the handler RootTreeNodeView stores to IRootSystemEventLogFilterTreeNodeViewEvents.
 */
namespace Dratara.Racs.Application.Views.TreeView.Common
{
  using Dratara.Application.Views.TreeView.Core;
  using Dratara.Application.Views.TreeView.Core.TreeNode;

  public class RootSystemEventLogFilterTreeNodeView : RootTreeNodeView, IRootSystemEventLogFilterTreeNodeView,
    IRootSystemEventLogFilterTreeNodeViewEvents
  {
    public RootSystemEventLogFilterTreeNodeView(ITreeView treeView) : base(treeView)
    {
    }

    public new IRootSystemEventLogFilterTreeNodeViewEvents EventsHandler { get => (IRootSystemEventLogFilterTreeNodeViewEvents) base.EventsHandler; set => base.EventsHandler = (IRootTreeNodeViewEvents) value; }
  }
}
