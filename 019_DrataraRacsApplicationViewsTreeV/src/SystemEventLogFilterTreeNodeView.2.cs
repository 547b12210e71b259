/*
 * Tree node view for one system event log filter; its only member besides the constructor is
 * EventsHandler, which narrows the base handler.
 */
namespace Dratara.Racs.Application.Views.TreeView.Common
{
  using Dratara.Application.Views.TreeView.Core;
  using Dratara.Application.Views.TreeView.Core.TreeNode;

  public class SystemEventLogFilterTreeNodeView : TreeNodeView, ISystemEventLogFilterTreeNodeView,
    ISystemEventLogFilterTreeNodeViewEvents
  {
    public SystemEventLogFilterTreeNodeView(ITreeView treeView) : base(treeView)
    {
    }

    public new ISystemEventLogFilterTreeNodeViewEvents EventsHandler { get => (ISystemEventLogFilterTreeNodeViewEvents) base.EventsHandler; set => base.EventsHandler = (ITreeNodeViewEvents) value; }
  }
}
