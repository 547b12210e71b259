/*
 * Built on RootTreeNodeView, not TreeNodeView. Reads cast the root handler to
 * IAlarmZoneControlCommandsTreeNodeViewEvents, and writes cast back to IRootTreeNodeViewEvents
 * before reaching the base setter.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Common;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
  public class AlarmZoneControlCommandsTreeNodeView : RootTreeNodeView, IAlarmZoneControlCommandsTreeNodeView
  {
    public AlarmZoneControlCommandsTreeNodeView(ITreeView treeView) : base(treeView) { }
    public new IAlarmZoneControlCommandsTreeNodeViewEvents EventsHandler
    {
      get => (IAlarmZoneControlCommandsTreeNodeViewEvents)base.EventsHandler; set => base.EventsHandler = (IRootTreeNodeViewEvents)value;
    }
  }
}
