/*
 * Tree node view forwarding configuration-dump and set-clock commands to its typed events handler.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class KeyDepositorVirtualTerminalTreeNodeView : TreeNodeView, IKeyDepositorVirtualTerminalTreeNodeView
    {
        public KeyDepositorVirtualTerminalTreeNodeView(ITreeView treeView) : base(treeView)
        {

        }

        /// <summary>
        /// Both commands read this cast property, so they do nothing without a handler and throw
        /// for a handler of another type.
        /// </summary>
        public new IKeyDepositorVirtualTerminalTreeNodeViewEvents EventsHandler { get => (IKeyDepositorVirtualTerminalTreeNodeViewEvents)base.EventsHandler; set => base.EventsHandler = value; }

        public void OnConfigurationDumpCommand()
        {
            EventsHandler?.OnConfigurationDumpCommand();
        }

        public void OnSetClockCommand()
        {
            EventsHandler?.OnSetClockCommand();
        }
    }
}
