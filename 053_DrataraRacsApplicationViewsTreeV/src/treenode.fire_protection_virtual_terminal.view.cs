/*
 * Virtual terminal node view that passes its one command to the attached handler. It is the base
 * of FpsPolon4000VirtualTerminalTreeNodeView, which inherits both the typed property and the
 * command.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Common;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
  public class FireProtectionSystemVirtualTerminalTreeNodeView : TreeNodeView, IFireProtectionSystemVirtualTerminalTreeNodeView
  {
    public FireProtectionSystemVirtualTerminalTreeNodeView(ITreeView treeView) : base(treeView) { }
    public new IFireProtectionSystemVirtualTerminalTreeNodeViewEvents EventsHandler
    {
      get => (IFireProtectionSystemVirtualTerminalTreeNodeViewEvents)base.EventsHandler; set => base.EventsHandler = (ITreeNodeViewEvents)value;
    }

    public void OnShowTerminalInitializeViewCommand()
    {
      // With no handler attached the call is skipped, so the command silently does nothing.
      EventsHandler?.OnShowTerminalInitializeViewCommand();
    }
  }
}
