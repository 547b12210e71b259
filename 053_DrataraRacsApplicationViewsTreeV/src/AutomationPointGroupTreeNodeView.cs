/*
 * An automation point group tree node view that relays the add-automation-point and execute-remote
 * commands to its handler. That handler is stored in the base class and read through the typed
 * EventsHandler property.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class AutomationPointGroupTreeNodeView : TreeNodeView, IAutomationPointGroupTreeNodeView, IAutomationPointGroupTreeNodeViewEvents
    {
        public AutomationPointGroupTreeNodeView(ITreeView treeView) : base(treeView)
        {
        }

        public IAutomationPointGroupTreeNodeViewEvents EventsHandler
        {
            get { return (IAutomationPointGroupTreeNodeViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void OnAddAutomationPointCommand()
        {
            // Skipped when no handler is set.
            EventsHandler?.OnAddAutomationPointCommand();
        }
        public void OnExecuteRemoteCommand()
        {
            // Uses the same null-conditional guard as the add command.
            EventsHandler?.OnExecuteRemoteCommand();
        }
    }
}
