/*
 * A tree node view that adds no commands. EventsHandler reads and writes the base handler as the
 * function key events type.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class AutomationPointFunctionKeyTreeNodeView : TreeNodeView, IAutomationPointFunctionKeyTreeNodeView, IAutomationPointFunctionKeyTreeNodeViewEvents
    {
        public AutomationPointFunctionKeyTreeNodeView(ITreeView treeView) : base(treeView)
        {
        }

        public IAutomationPointFunctionKeyTreeNodeViewEvents EventsHandler
        {
            // Null passes through the cast, and a handler of another type throws
            // InvalidCastException.
            get { return (IAutomationPointFunctionKeyTreeNodeViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }
    }
}
