/*
 * Node view that adds only a typed EventsHandler. Because it hides the base property with new
 * rather than overriding it, code holding a TreeNodeView reference sees the base property, though
 * both reach the same handler.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Common;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
  public class AccessZoneOutputTreeNodeView : TreeNodeView, IAccessZoneOutputTreeNodeView
  {
    public AccessZoneOutputTreeNodeView(ITreeView treeView) : base(treeView) { }
    public new IAccessZoneOutputTreeNodeViewEvents EventsHandler
    {
      get => (IAccessZoneOutputTreeNodeViewEvents)base.EventsHandler; set => base.EventsHandler = (ITreeNodeViewEvents)value;
    }
  }
}
