/*
 * A root tree node view without commands. It retypes the base events handler as the automation
 * point inputs events interface.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class AutomationPointInputsTreeNodeView : RootTreeNodeView, IAutomationPointInputsTreeNodeView, IAutomationPointInputsTreeNodeViewEvents
    {
        public AutomationPointInputsTreeNodeView(ITreeView treeView) : base(treeView)
        {
        }

        public IAutomationPointInputsTreeNodeViewEvents EventsHandler
        {
            get { return (IAutomationPointInputsTreeNodeViewEvents)base.EventsHandler; }
            // Stores into the base member, so base code and this property share one handler.
            set { base.EventsHandler = value; }
        }
    }
}
