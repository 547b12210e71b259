/*
 * Zone output node view on TreeNodeView that holds no state. Its property casts the base handler
 * to IAlarmZoneOutputTreeNodeViewEvents on read and back to ITreeNodeViewEvents on write.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Common;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
  public class AlarmZoneOutputTreeNodeView : TreeNodeView, IAlarmZoneOutputTreeNodeView
  {
    public AlarmZoneOutputTreeNodeView(ITreeView treeView) : base(treeView) { }
    public new IAlarmZoneOutputTreeNodeViewEvents EventsHandler
    {
      get => (IAlarmZoneOutputTreeNodeViewEvents)base.EventsHandler; set => base.EventsHandler = (ITreeNodeViewEvents)value;
    }
  }
}
