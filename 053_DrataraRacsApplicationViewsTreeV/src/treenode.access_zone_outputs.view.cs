/*
 * Derives from RootTreeNodeView rather than TreeNodeView, so the hiding property forwards to a
 * handler typed as IRootTreeNodeViewEvents. The setter casts the value to that type before handing
 * it to the base setter.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Common;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
  public class AccessZoneOutputsTreeNodeView : RootTreeNodeView, IAccessZoneOutputsTreeNodeView
  {
    public AccessZoneOutputsTreeNodeView(ITreeView treeView) : base(treeView) { }
    public new IAccessZoneOutputsTreeNodeViewEvents EventsHandler
    {
      get => (IAccessZoneOutputsTreeNodeViewEvents)base.EventsHandler; set => base.EventsHandler = (IRootTreeNodeViewEvents)value;
    }
  }
}
