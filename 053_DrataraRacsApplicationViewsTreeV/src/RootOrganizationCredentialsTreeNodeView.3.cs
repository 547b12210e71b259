/*
 * Root tree node view that forwards an access credential assignment command to its events handler.
 * The handler is stored by the base class and read back as the organization credentials events
 * interface.
 */
namespace Dratara.Racs.Application.Views.TreeView
{
    using Dratara.Application.Views.TreeView.Core;
    using Dratara.Application.Views.TreeView.Core.TreeNode;

    public class RootOrganizationCredentialsTreeNodeView: RootTreeNodeView, IRootOrganizationCredentialsTreeNodeView, IRootOrganizationCredentialsTreeNodeViewEvents
    {
        public RootOrganizationCredentialsTreeNodeView(ITreeView treeView)
            : base(treeView)
        {
        }

        /// <summary>
        /// Hides the base property. Reads cast the stored handler, giving null when unset and
        /// InvalidCastException for a mismatched handler.
        /// </summary>
        public new IRootOrganizationCredentialsTreeNodeViewEvents EventsHandler
        {
            get
            {
                return (IRootOrganizationCredentialsTreeNodeViewEvents) base.EventsHandler;
            }

            set
            {
                base.EventsHandler = value;
            }
        }

        public void OnAssignAccessCredentialsCommand()
        {
            // Throws NullReferenceException if no handler has been set.
            this.EventsHandler.OnAssignAccessCredentialsCommand();
        }
    }
}
