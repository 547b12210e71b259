/*
 * A root tree node view with no commands of its own. It exposes the base events handler under the
 * function keys events interface.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class AutomationPointFunctionKeysTreeNodeView : RootTreeNodeView, IAutomationPointFunctionKeysTreeNodeView, IAutomationPointFunctionKeysTreeNodeViewEvents
    {
        public AutomationPointFunctionKeysTreeNodeView(ITreeView treeView) : base(treeView)
        {
        }

        public IAutomationPointFunctionKeysTreeNodeViewEvents EventsHandler
        {
            // Yields null until a handler is assigned, and a handler of another type throws here.
            get { return (IAutomationPointFunctionKeysTreeNodeViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }
    }
}
