/*
 * Root tree node view that forwards an access calendar assignment command to its events handler.
 * The handler is held by the base class and read here as the organization calendars events
 * interface.
 */
namespace Dratara.Racs.Application.Views.TreeView
{
    using Dratara.Application.Views.TreeView.Core;
    using Dratara.Application.Views.TreeView.Core.TreeNode;

    public class RootOrganizationCalendarsTreeNodeView: RootTreeNodeView, IRootOrganizationCalendarsTreeNodeView, IRootOrganizationCalendarsTreeNodeViewEvents
    {
        public RootOrganizationCalendarsTreeNodeView(ITreeView treeView)
            : base(treeView)
        {
        }

        /// <summary>
        /// The getter's explicit cast returns null when unset and throws InvalidCastException if
        /// the stored handler lacks this interface.
        /// </summary>
        public new IRootOrganizationCalendarsTreeNodeViewEvents EventsHandler
        {
            get
            {
                return (IRootOrganizationCalendarsTreeNodeViewEvents) base.EventsHandler;
            }

            set
            {
                base.EventsHandler = value;
            }
        }

        public void OnAssignAccessCalendarsCommand()
        {
            // Throws NullReferenceException when no handler has been assigned.
            this.EventsHandler.OnAssignAccessCalendarsCommand();
        }
    }
}
