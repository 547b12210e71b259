/*
 * Tree node view that forwards a single configuration-dump command to its typed events handler.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class KeyDepositorVirtualTerminalsTreeNodeView : TreeNodeView, IKeyDepositorVirtualTerminalsTreeNodeView
    {
        public KeyDepositorVirtualTerminalsTreeNodeView(ITreeView treeView) : base(treeView)
        {

        }

        public new IKeyDepositorVirtualTerminalsTreeNodeViewEvents EventsHandler { get => (IKeyDepositorVirtualTerminalsTreeNodeViewEvents)base.EventsHandler; set => base.EventsHandler = value; }

        /// <summary>
        /// With no handler attached the call is skipped; a handler not implementing the typed
        /// interface fails in the getter's cast first.
        /// </summary>
        public void OnConfigurationDumpCommand()
        {
            EventsHandler?.OnConfigurationDumpCommand();
        }
    }
}
