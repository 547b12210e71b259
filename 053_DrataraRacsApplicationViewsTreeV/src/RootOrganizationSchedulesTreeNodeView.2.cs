/*
 * Root node for organization schedules that forwards an assign schedules request to its typed
 * handler.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class RootOrganizationSchedulesTreeNodeView : RootTreeNodeView, IRootOrganizationSchedulesTreeNodeView, IRootOrganizationSchedulesTreeNodeViewEvents
    {
        public new IRootOrganizationSchedulesTreeNodeViewEvents EventsHandler 
        { 
            // Throws InvalidCastException if the base slot holds a handler of another type.
            get => (IRootOrganizationSchedulesTreeNodeViewEvents) base.EventsHandler;
            set => base.EventsHandler = value;
        }

        public RootOrganizationSchedulesTreeNodeView(ITreeView treeView) : base(treeView)
        {
        }

        public void OnAssignSchedulesCommand()
        {
            // Nothing happens when no handler is attached.
            EventsHandler?.OnAssignSchedulesCommand();
        }
    }
}
