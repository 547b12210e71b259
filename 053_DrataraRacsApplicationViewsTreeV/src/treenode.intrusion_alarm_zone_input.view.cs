/*
 * Zone input node view whose only member narrows the TreeNodeView handler. Assigning null passes
 * through unchanged, since casting null to an interface yields null.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Common;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
  public class AlarmZoneInputTreeNodeView : TreeNodeView, IAlarmZoneInputTreeNodeView
  {
    public AlarmZoneInputTreeNodeView(ITreeView treeView) : base(treeView) { }
    public new IAlarmZoneInputTreeNodeViewEvents EventsHandler
    {
      get => (IAlarmZoneInputTreeNodeViewEvents)base.EventsHandler; set => base.EventsHandler = (ITreeNodeViewEvents)value;
    }
  }
}
