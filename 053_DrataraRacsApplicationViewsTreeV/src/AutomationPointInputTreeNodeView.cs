/*
 * A tree node view that defines no commands. It only exposes the base events handler typed as the
 * automation point input events interface.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class AutomationPointInputTreeNodeView : TreeNodeView, IAutomationPointInputTreeNodeView, IAutomationPointInputTreeNodeViewEvents
    {
        public AutomationPointInputTreeNodeView(ITreeView treeView) : base(treeView)
        {
        }

        public IAutomationPointInputTreeNodeViewEvents EventsHandler
        {
            // This is an explicit cast of the base handler: null stays null, and other types
            // throw.
            get { return (IAutomationPointInputTreeNodeViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }
    }
}
