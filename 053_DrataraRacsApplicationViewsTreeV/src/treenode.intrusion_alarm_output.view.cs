/*
 * Follows the same pattern as AlarmSystemInputTreeNodeView, on the same parent. Reads cast the
 * parent's handler to IAlarmSystemOutputTreeNodeViewEvents, and writes pass up uncast.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Common;
using Dratara.Application.Views.TreeView.Core;

namespace Dratara.Racs.Application.Views.TreeView
{
  public class AlarmSystemOutputTreeNodeView : AlarmSystemObjectTreeNodeView, IAlarmSystemOutputTreeNodeView
  {
    public AlarmSystemOutputTreeNodeView(ITreeView treeView) : base(treeView) { }
    public new IAlarmSystemOutputTreeNodeViewEvents EventsHandler
    {
      get => (IAlarmSystemOutputTreeNodeViewEvents)base.EventsHandler; set => base.EventsHandler = value;
    }
  }
}
