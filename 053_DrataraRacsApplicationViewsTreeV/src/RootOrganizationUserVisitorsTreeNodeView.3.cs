/*
 * Root tree node view that forwards a command to assign access user visitors to its events
 * handler. The handler is held by the base class and read here as the organization user visitors
 * events interface.
 */
namespace Dratara.Racs.Application.Views.TreeView
{
    using Dratara.Application.Views.TreeView.Core;
    using Dratara.Application.Views.TreeView.Core.TreeNode;

    public class RootOrganizationUserVisitorsTreeNodeView: RootTreeNodeView, IRootOrganizationUserVisitorsTreeNodeView, IRootOrganizationUserVisitorsTreeNodeViewEvents
    {
        public RootOrganizationUserVisitorsTreeNodeView(ITreeView treeView)
            : base(treeView)
        {
        }

        /// <summary>
        /// The setter stores the value in the base. The getter casts it back, giving null when
        /// unset and throwing InvalidCastException if the handler lacks this interface.
        /// </summary>
        public new IRootOrganizationUserVisitorsTreeNodeViewEvents EventsHandler
        {
            get
            {
                return (IRootOrganizationUserVisitorsTreeNodeViewEvents) base.EventsHandler;
            }

            set
            {
                base.EventsHandler = value;
            }
        }

        public void OnAssignAccessUserVisitorsCommand()
        {
            // Throws NullReferenceException when no handler has been assigned.
            this.EventsHandler.OnAssignAccessUserVisitorsCommand();
        }
    }
}
