/*
 * Outputs node view on RootTreeNodeView whose hiding property narrows the root handler. A stored
 * handler of the wrong type throws InvalidCastException when read through this property.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Common;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
  public class AlarmZoneOutputsTreeNodeView : RootTreeNodeView, IAlarmZoneOutputsTreeNodeView
  {
    public AlarmZoneOutputsTreeNodeView(ITreeView treeView) : base(treeView) { }
    public new IAlarmZoneOutputsTreeNodeViewEvents EventsHandler
    {
      get => (IAlarmZoneOutputsTreeNodeViewEvents)base.EventsHandler; set => base.EventsHandler = (IRootTreeNodeViewEvents)value;
    }
  }
}
