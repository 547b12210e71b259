/*
 * A POS terminal tree node whose one added command, adding a feeder, is forwarded to the handler.
 * With no handler set, the command is silently ignored.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class PosTerminalTreeNodeView : TreeNodeView, IPosTerminalTreeNodeView
    {
        public PosTerminalTreeNodeView(
            ITreeView treeView)
            :
            base(
                treeView)
        {
        }

        public new IPosTerminalTreeNodeViewEvents EventsHandler
        {
            // The cast fails on read if the stored handler is not a POS terminal events handler.
            get => (IPosTerminalTreeNodeViewEvents) base.EventsHandler;
            set => base.EventsHandler = value;
        }

        public void OnAddFeederCommand()
        {
            EventsHandler?.OnAddFeederCommand();
        }
    }
}
