/*
 * Zone node view in the AlarmSystemObjectTreeNodeView family. It holds no state of its own and
 * only retypes the parent's handler property for its events interface.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Common;
using Dratara.Application.Views.TreeView.Core;

namespace Dratara.Racs.Application.Views.TreeView
{
  public class AlarmSystemZoneTreeNodeView : AlarmSystemObjectTreeNodeView, IAlarmSystemZoneTreeNodeView
  {
    public AlarmSystemZoneTreeNodeView(ITreeView treeView) : base(treeView) { }
    public new IAlarmSystemZoneTreeNodeViewEvents EventsHandler
    {
      get => (IAlarmSystemZoneTreeNodeViewEvents)base.EventsHandler; set => base.EventsHandler = value;
    }
  }
}
