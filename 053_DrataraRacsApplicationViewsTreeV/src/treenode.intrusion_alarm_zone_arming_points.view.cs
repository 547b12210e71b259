/*
 * Root node view whose handler is stored as IRootTreeNodeViewEvents by RootTreeNodeView and read
 * back through a cast to this node's interface. Its one command is passed to that handler.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Common;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
  public class AlarmZoneArmingPointsTreeNodeView : RootTreeNodeView, IAlarmZoneArmingPointsTreeNodeView
  {
    public AlarmZoneArmingPointsTreeNodeView(ITreeView treeView) : base(treeView) { }
    public new IAlarmZoneArmingPointsTreeNodeViewEvents EventsHandler
    {
      get => (IAlarmZoneArmingPointsTreeNodeViewEvents)base.EventsHandler; set => base.EventsHandler = (IRootTreeNodeViewEvents)value;
    }

    public void OnAssignEntryAccessPointCommand()
    {
      // Skipped when no handler is attached.
      EventsHandler?.OnAssignEntryAccessPointCommand();
    }
  }
}
