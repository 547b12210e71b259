/*
 * Root node view for schedules whose OnShowSchedulesPreviewCommand and OnAddScheduleBaseOnCommand
 * each call the same-named method on the handler that EventsHandler casts from RootTreeNodeView.
 */
namespace Dratara.Racs.Application.Views.TreeView.Common
{
  using Dratara.Application.Views.TreeView.Core;
  using Dratara.Application.Views.TreeView.Core.TreeNode;

  public class RootSchedulesTreeNodeView : RootTreeNodeView, IRootSchedulesTreeNodeView, IRootSchedulesTreeNodeViewEvents
  {
    public RootSchedulesTreeNodeView(ITreeView treeView) : base(treeView)
    {
    }

    public new IRootSchedulesTreeNodeViewEvents EventsHandler { get => (IRootSchedulesTreeNodeViewEvents) base.EventsHandler; set => base.EventsHandler = (IRootTreeNodeViewEvents) value; }

    public void OnShowSchedulesPreviewCommand()
    {
      // A handler must be assigned beforehand, because a null one throws NullReferenceException.
      EventsHandler.OnShowSchedulesPreviewCommand();
    }

    public void OnAddScheduleBaseOnCommand()
    {
      EventsHandler.OnAddScheduleBaseOnCommand();
    }
  }
}
