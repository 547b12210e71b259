/*
 * Function key node view on TreeNodeView with no behavior beyond a retyped handler property.
 * Because this property hides the base one with new, the base property is still what TreeNodeView
 * references see.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Common;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
  public class AlarmZoneFunctionKeyTreeNodeView : TreeNodeView, IAlarmZoneFunctionKeyTreeNodeView
  {
    public AlarmZoneFunctionKeyTreeNodeView(ITreeView treeView) : base(treeView) { }
    public new IAlarmZoneFunctionKeyTreeNodeViewEvents EventsHandler
    {
      get => (IAlarmZoneFunctionKeyTreeNodeViewEvents)base.EventsHandler; set => base.EventsHandler = (ITreeNodeViewEvents)value;
    }
  }
}
