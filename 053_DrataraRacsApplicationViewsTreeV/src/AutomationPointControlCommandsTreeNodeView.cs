/*
 * A root tree node view that defines no commands. It only exposes the base events handler typed as
 * the control commands events interface.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class AutomationPointControlCommandsTreeNodeView : RootTreeNodeView, IAutomationPointControlCommandsTreeNodeView, IAutomationPointControlCommandsTreeNodeViewEvents
    {
        public AutomationPointControlCommandsTreeNodeView(ITreeView treeView) : base(treeView)
        {
        }

        public IAutomationPointControlCommandsTreeNodeViewEvents EventsHandler
        {
            get { return (IAutomationPointControlCommandsTreeNodeViewEvents)base.EventsHandler; }
            // Writes to the base member, so base code reads the same handler.
            set { base.EventsHandler = value; }
        }
    }
}
