/*
 * Tree node view for one user event log filter that adds only an EventsHandler property, cast to
 * IUserEventLogFilterTreeNodeViewEvents on read and stored as ITreeNodeViewEvents on write.
 */
namespace Dratara.Racs.Application.Views.TreeView.Common
{
  using Dratara.Application.Views.TreeView.Core;
  using Dratara.Application.Views.TreeView.Core.TreeNode;

  public class UserEventLogFilterTreeNodeView : TreeNodeView, IUserEventLogFilterTreeNodeView, IUserEventLogFilterTreeNodeViewEvents
  {
    public UserEventLogFilterTreeNodeView(ITreeView treeView) : base(treeView)
    {
    }

    public new IUserEventLogFilterTreeNodeViewEvents EventsHandler { get => (IUserEventLogFilterTreeNodeViewEvents) base.EventsHandler; set => base.EventsHandler = (ITreeNodeViewEvents) value; }
  }
}
