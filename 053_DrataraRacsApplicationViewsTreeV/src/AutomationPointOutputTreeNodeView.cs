/*
 * A tree node view that adds no commands. It exposes the handler held by the base class as the
 * automation point output events type.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class AutomationPointOutputTreeNodeView : TreeNodeView, IAutomationPointOutputTreeNodeView, IAutomationPointOutputTreeNodeViewEvents
    {
        public AutomationPointOutputTreeNodeView(ITreeView treeView) : base(treeView)
        {
        }

        public IAutomationPointOutputTreeNodeViewEvents EventsHandler
        {
            // Null passes through, and a handler of another type throws InvalidCastException.
            get { return (IAutomationPointOutputTreeNodeViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }
    }
}
