/*
 * Control command node view that keeps no state. Its only member narrows the TreeNodeView handler,
 * so the handler must implement IAlarmZoneControlCommandTreeNodeViewEvents to be read here.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Common;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
  public class AlarmZoneControlCommandTreeNodeView : TreeNodeView, IAlarmZoneControlCommandTreeNodeView
  {
    public AlarmZoneControlCommandTreeNodeView(ITreeView treeView) : base(treeView) { }
    public new IAlarmZoneControlCommandTreeNodeViewEvents EventsHandler
    {
      get => (IAlarmZoneControlCommandTreeNodeViewEvents)base.EventsHandler; set => base.EventsHandler = (ITreeNodeViewEvents)value;
    }
  }
}
