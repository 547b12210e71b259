/*
 * Tree node view for a schedule that relays OnEditWeeklySchedulesCommand and
 * OnAddNewExceptionScheduleCommand to the same-named methods on the handler read through
 * EventsHandler.
 */
namespace Dratara.Racs.Application.Views.TreeView.Common
{
  using Dratara.Application.Views.TreeView.Core;
  using Dratara.Application.Views.TreeView.Core.TreeNode;

  public class ScheduleTreeNodeView : TreeNodeView, IScheduleTreeNodeView, IScheduleTreeNodeViewEvents
  {
    public ScheduleTreeNodeView(ITreeView treeView) : base(treeView)
    {
    }

    /// <summary>
    /// Reads null if no handler was set, so either command then throws NullReferenceException.
    /// </summary>
    public new IScheduleTreeNodeViewEvents EventsHandler { get => (IScheduleTreeNodeViewEvents) base.EventsHandler; set => base.EventsHandler = (ITreeNodeViewEvents) value; }

    public void OnEditWeeklySchedulesCommand()
    {
      EventsHandler.OnEditWeeklySchedulesCommand();
    }

    public void OnAddNewExceptionScheduleCommand()
    {
      EventsHandler.OnAddNewExceptionScheduleCommand();
    }
  }
}
