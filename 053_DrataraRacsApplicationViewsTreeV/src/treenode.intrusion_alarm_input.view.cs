/*
 * Alarm input node view whose typed handler property narrows the one in
 * AlarmSystemObjectTreeNodeView. Reads and writes pass through that parent property to the handler
 * held by TreeNodeView.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Common;
using Dratara.Application.Views.TreeView.Core;

namespace Dratara.Racs.Application.Views.TreeView
{
  public class AlarmSystemInputTreeNodeView : AlarmSystemObjectTreeNodeView, IAlarmSystemInputTreeNodeView
  {
    public AlarmSystemInputTreeNodeView(ITreeView treeView) : base(treeView) { }
    public new IAlarmSystemInputTreeNodeViewEvents EventsHandler
    {
      get => (IAlarmSystemInputTreeNodeViewEvents)base.EventsHandler; set => base.EventsHandler = value;
    }
  }
}
