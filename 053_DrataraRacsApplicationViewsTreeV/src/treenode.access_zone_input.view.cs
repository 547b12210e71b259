/*
 * Tree node view whose only member retypes the handler kept by TreeNodeView. The getter casts on
 * every read, so a handler of another type throws InvalidCastException only when read here.
 */
using Dratara.Application.Views.TreeView.Common;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
  public class AccessZoneInputTreeNodeView : TreeNodeView, IAccessZoneInputTreeNodeView
  {
    public AccessZoneInputTreeNodeView(ITreeView treeView) : base(treeView) { }
    public new IAccessZoneInputTreeNodeViewEvents EventsHandler
    {
      get => (IAccessZoneInputTreeNodeViewEvents)base.EventsHandler; set => base.EventsHandler = (ITreeNodeViewEvents)value;
    }
  }
}
