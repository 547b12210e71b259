/*
 * Alarm zone node view built directly on TreeNodeView, unlike AlarmSystemZoneTreeNodeView, that
 * passes a remote command request to the attached handler.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Common;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
  public class AlarmZoneTreeNodeView : TreeNodeView, IAlarmZoneTreeNodeView
  {
    public AlarmZoneTreeNodeView(ITreeView treeView) : base(treeView) { }

    public new IAlarmZoneTreeNodeViewEvents EventsHandler
    {
      get => (IAlarmZoneTreeNodeViewEvents)base.EventsHandler; set => base.EventsHandler = (ITreeNodeViewEvents)value;
    }

    public void OnExecuteRemoteCommand()
    {
      // Does nothing while no handler is attached, because of the null-conditional call.
      EventsHandler?.OnExecuteRemoteCommand();
    }
  }
}
