/*
 * Adds no members. The typed EventsHandler and OnShowTerminalInitializeViewCommand come unchanged
 * from FireProtectionSystemVirtualTerminalTreeNodeView, so changes there apply here too.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Common;
using Dratara.Application.Views.TreeView.Core;

namespace Dratara.Racs.Application.Views.TreeView
{
  public class FpsPolon4000VirtualTerminalTreeNodeView : FireProtectionSystemVirtualTerminalTreeNodeView, IFpsPolon4000VirtualTerminalTreeNodeView
  {
    public FpsPolon4000VirtualTerminalTreeNodeView(ITreeView treeView) : base(treeView) { }
  }
}
