/*
 * Root tree node view that forwards an object map assignment command to its events handler. The
 * handler is held by the base class and read here as the organization object maps events
 * interface.
 */
namespace Dratara.Racs.Application.Views.TreeView
{
    using Dratara.Application.Views.TreeView.Core;
    using Dratara.Application.Views.TreeView.Core.TreeNode;

    public class RootOrganizationObjectMapsTreeNodeView: RootTreeNodeView, IRootOrganizationObjectMapsTreeNodeView, IRootOrganizationObjectMapsTreeNodeViewEvents
    {
        public RootOrganizationObjectMapsTreeNodeView(ITreeView treeView)
            : base(treeView)
        {
        }

        /// <summary>
        /// The setter writes through to the base. The getter casts back, throwing
        /// InvalidCastException if the handler lacks this interface and passing null through.
        /// </summary>
        public new IRootOrganizationObjectMapsTreeNodeViewEvents EventsHandler
        {
            get
            {
                return (IRootOrganizationObjectMapsTreeNodeViewEvents) base.EventsHandler;
            }

            set
            {
                base.EventsHandler = value;
            }
        }

        public void OnAssignAccessObjectMapsCommand()
        {
            // Throws NullReferenceException when no handler has been assigned.
            this.EventsHandler.OnAssignAccessObjectMapsCommand();
        }
    }
}
