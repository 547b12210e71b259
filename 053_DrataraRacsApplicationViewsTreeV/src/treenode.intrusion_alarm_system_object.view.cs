/*
 * Shared base for the alarm input, output, user and zone node views. Its property is the step
 * where their narrower handlers are cast to ITreeNodeViewEvents before reaching TreeNodeView.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Common;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
  public class AlarmSystemObjectTreeNodeView : TreeNodeView, IAlarmSystemObjectTreeNodeView
  {
    public AlarmSystemObjectTreeNodeView(ITreeView treeView) : base(treeView) { }
    public new IAlarmSystemObjectTreeNodeViewEvents EventsHandler
    {
      get => (IAlarmSystemObjectTreeNodeViewEvents)base.EventsHandler; set => base.EventsHandler = (ITreeNodeViewEvents)value;
    }
  }
}
