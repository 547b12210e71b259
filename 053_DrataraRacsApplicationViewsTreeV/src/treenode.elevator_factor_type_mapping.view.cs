/*
 * Tree node view that only re-exposes the base handler under its own events interface. Reading the
 * property returns null when none is set and throws InvalidCastException when the stored handler
 * lacks that interface.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Common;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
  public class ElevatorFactorTypeMappingTreeNodeView : TreeNodeView, IElevatorFactorTypeMappingTreeNodeView
  {
    public ElevatorFactorTypeMappingTreeNodeView(ITreeView treeView) : base(treeView) { }

    public new IElevatorFactorTypeMappingTreeNodeViewEvents EventsHandler
    {
      get => (IElevatorFactorTypeMappingTreeNodeViewEvents)base.EventsHandler; set => base.EventsHandler = (ITreeNodeViewEvents)value;
    }
  }
}
