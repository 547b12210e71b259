/*
 * Defines the root node for an organization's user groups. It passes the assign-user-groups
 * command from the node to the events handler, which RootTreeNodeView stores and this class
 * narrows by casting.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    /// Root node for organization user groups.
    /// </summary>
    public class RootOrganizationUserGroupsTreeNodeView : RootTreeNodeView, IRootOrganizationUserGroupsTreeNodeView, IRootOrganizationUserGroupsTreeNodeViewEvents
    {
        public RootOrganizationUserGroupsTreeNodeView(ITreeView treeView)
            : base(treeView)
        {
        }

        /// <summary>
        /// Hides the base property with new. Reads and writes still target the one handler held in
        /// the base.
        /// </summary>
        public new IRootOrganizationUserGroupsTreeNodeViewEvents EventsHandler
        {
            get { return (IRootOrganizationUserGroupsTreeNodeViewEvents)base.EventsHandler; }
            set { base.EventsHandler = (IRootTreeNodeViewEvents)value; }
        }

        /// <summary>
        /// Nothing is raised when no handler is set. Otherwise the typed handler receives the call
        /// directly.
        /// </summary>
        public void OnAssignAccessUserGroupsCommand()
        {
            EventsHandler?.OnAssignAccessUserGroupsCommand();
        }
    }
}
