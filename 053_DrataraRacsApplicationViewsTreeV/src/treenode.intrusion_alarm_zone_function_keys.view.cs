/*
 * Function keys node view on RootTreeNodeView whose hiding property casts in both directions.
 * Assigning a non-null value that does not implement IRootTreeNodeViewEvents throws
 * InvalidCastException.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Common;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
  public class AlarmZoneFunctionKeysTreeNodeView : RootTreeNodeView, IAlarmZoneFunctionKeysTreeNodeView
  {
    public AlarmZoneFunctionKeysTreeNodeView(ITreeView treeView) : base(treeView) { }
    public new IAlarmZoneFunctionKeysTreeNodeViewEvents EventsHandler
    {
      get => (IAlarmZoneFunctionKeysTreeNodeViewEvents)base.EventsHandler; set => base.EventsHandler = (IRootTreeNodeViewEvents)value;
    }
  }
}
