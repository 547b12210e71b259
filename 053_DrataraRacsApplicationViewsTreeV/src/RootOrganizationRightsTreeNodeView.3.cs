/*
 * Root tree node view that forwards an access rights assignment command to its events handler. The
 * handler is stored by the base class and read as the organization rights events interface.
 */
namespace Dratara.Racs.Application.Views.TreeView
{
    using Dratara.Application.Views.TreeView.Core;
    using Dratara.Application.Views.TreeView.Core.TreeNode;

    public class RootOrganizationRightsTreeNodeView: RootTreeNodeView, IRootOrganizationRightsTreeNodeView, IRootOrganizationRightsTreeNodeViewEvents
    {
        public RootOrganizationRightsTreeNodeView(ITreeView treeView)
            : base(treeView)
        {
        }

        /// <summary>
        /// Hides the base property. The explicit cast returns null when unset and throws
        /// InvalidCastException for a handler of another type.
        /// </summary>
        public new IRootOrganizationRightsTreeNodeViewEvents EventsHandler
        {
            get
            {
                return (IRootOrganizationRightsTreeNodeViewEvents) base.EventsHandler;
            }

            set
            {
                base.EventsHandler = value;
            }
        }

        public void OnAssignAccessRightsCommand()
        {
            // Throws NullReferenceException if no handler is set.
            this.EventsHandler.OnAssignAccessRightsCommand();
        }
    }
}
