/*
 * Root tree node view that forwards a command to assign access user persons to its events handler.
 * The handler is stored by the base class and read back as the organization user persons events
 * interface.
 */
namespace Dratara.Racs.Application.Views.TreeView
{
    using Dratara.Application.Views.TreeView.Core;
    using Dratara.Application.Views.TreeView.Core.TreeNode;

    public class RootOrganizationUserPersonsTreeNodeView: RootTreeNodeView, IRootOrganizationUserPersonsTreeNodeView, IRootOrganizationUserPersonsTreeNodeViewEvents
    {
        public RootOrganizationUserPersonsTreeNodeView(ITreeView treeView)
            : base(treeView)
        {
        }

        /// <summary>
        /// Hides the base property. Reads cast the stored handler, returning null when unset and
        /// throwing InvalidCastException for a mismatched type.
        /// </summary>
        public new IRootOrganizationUserPersonsTreeNodeViewEvents EventsHandler
        {
            get
            {
                return (IRootOrganizationUserPersonsTreeNodeViewEvents) base.EventsHandler;
            }

            set
            {
                base.EventsHandler = value;
            }
        }

        public void OnAssignAccessUserPersonsCommand()
        {
            // Throws NullReferenceException if no handler has been set.
            this.EventsHandler.OnAssignAccessUserPersonsCommand();
        }
    }
}
