/*
 * Root tree node view that forwards a schedule assignment command to its events handler. The
 * handler is kept by the base class and read here as the organization schedules events interface.
 */
namespace Dratara.Racs.Application.Views.TreeView
{
    using Dratara.Application.Views.TreeView.Core;
    using Dratara.Application.Views.TreeView.Core.TreeNode;

    public class RootOrganizationSchedulesTreeNodeView: RootTreeNodeView, IRootOrganizationSchedulesTreeNodeView, IRootOrganizationSchedulesTreeNodeViewEvents
    {
        public RootOrganizationSchedulesTreeNodeView(ITreeView treeView)
            : base(treeView)
        {
        }

        /// <summary>
        /// The getter's explicit cast passes null through and throws InvalidCastException if the
        /// stored handler does not implement this interface.
        /// </summary>
        public new IRootOrganizationSchedulesTreeNodeViewEvents EventsHandler
        {
            get
            {
                return (IRootOrganizationSchedulesTreeNodeViewEvents) base.EventsHandler;
            }

            set
            {
                base.EventsHandler = value;
            }
        }

        public void OnAssignSchedulesCommand()
        {
            // Throws NullReferenceException when no handler has been assigned.
            this.EventsHandler.OnAssignSchedulesCommand();
        }
    }
}
