/*
 * A root tree node view with no commands of its own. It exposes the base events handler as the
 * automation point outputs events type.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class AutomationPointOutputsTreeNodeView : RootTreeNodeView, IAutomationPointOutputsTreeNodeView, IAutomationPointOutputsTreeNodeViewEvents
    {
        public AutomationPointOutputsTreeNodeView(ITreeView treeView) : base(treeView)
        {
        }

        public IAutomationPointOutputsTreeNodeViewEvents EventsHandler
        {
            get { return (IAutomationPointOutputsTreeNodeViewEvents)base.EventsHandler; }
            // Writes the base member, so both properties read the same handler.
            set { base.EventsHandler = value; }
        }
    }
}
