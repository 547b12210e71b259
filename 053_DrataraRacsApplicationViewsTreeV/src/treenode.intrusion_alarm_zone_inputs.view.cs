/*
 * Inputs node view on RootTreeNodeView. Reading its EventsHandler casts the root handler on every
 * access, so it reflects whatever the RootTreeNodeView property currently returns.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Common;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
  public class AlarmZoneInputsTreeNodeView : RootTreeNodeView, IAlarmZoneInputsTreeNodeView
  {
    public AlarmZoneInputsTreeNodeView(ITreeView treeView) : base(treeView) { }
    public new IAlarmZoneInputsTreeNodeViewEvents EventsHandler
    {
      get => (IAlarmZoneInputsTreeNodeViewEvents)base.EventsHandler; set => base.EventsHandler = (IRootTreeNodeViewEvents)value;
    }
  }
}
