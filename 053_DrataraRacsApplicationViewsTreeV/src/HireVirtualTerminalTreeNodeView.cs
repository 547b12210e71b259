/*
 * A hire virtual terminal tree node that adds one command for adding a virtual controller function
 * key. It forwards that command to the handler, read through the retyped EventsHandler property.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class HireVirtualTerminalTreeNodeView : TreeNodeView, IHireVirtualTerminalTreeNodeView
    {
        public HireVirtualTerminalTreeNodeView(
            ITreeView treeView)
            :
            base(
                treeView)
        {
        }

        public new IHireVirtualTerminalTreeNodeViewEvents EventsHandler
        {
            get => (IHireVirtualTerminalTreeNodeViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }

        public void OnAddVirtualControllerFunctionKeyCommand()
        {
            // The null-conditional call makes the command a silent no-op while no handler is
            // assigned.
            EventsHandler?.OnAddVirtualControllerFunctionKeyCommand();
        }
    }
}
