/*
 * A tree node view with no commands of its own. Its EventsHandler property narrows the shared base
 * handler to the control command events interface.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class AutomationPointControlCommandTreeNodeView : TreeNodeView, IAutomationPointControlCommandTreeNodeView, IAutomationPointControlCommandTreeNodeViewEvents
    {
        public AutomationPointControlCommandTreeNodeView(ITreeView treeView) : base(treeView)
        {
        }

        public IAutomationPointControlCommandTreeNodeViewEvents EventsHandler
        {
            // The getter casts the base handler, so a handler of another type makes it throw
            // InvalidCastException.
            get { return (IAutomationPointControlCommandTreeNodeViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }
    }
}
