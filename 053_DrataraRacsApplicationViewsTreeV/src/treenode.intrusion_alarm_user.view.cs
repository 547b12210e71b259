/*
 * User node view under AlarmSystemObjectTreeNodeView. Its typed EventsHandler getter returns null
 * if no handler is set and throws InvalidCastException if the stored handler is not an
 * IAlarmSystemUserTreeNodeViewEvents.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Common;
using Dratara.Application.Views.TreeView.Core;

namespace Dratara.Racs.Application.Views.TreeView
{
  public class AlarmSystemUserTreeNodeView : AlarmSystemObjectTreeNodeView, IAlarmSystemUserTreeNodeView
  {
    public AlarmSystemUserTreeNodeView(ITreeView treeView) : base(treeView) { }
    public new IAlarmSystemUserTreeNodeViewEvents EventsHandler
    {
      get => (IAlarmSystemUserTreeNodeViewEvents)base.EventsHandler; set => base.EventsHandler = value;
    }
  }
}
