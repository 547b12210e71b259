/*
 * Root tree node view for an organization's user groups, built on RootTreeNodeView; its assign
 * command only passes the call to the retyped events handler.
 */
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Racs.Application.Views.TreeView.IconFactory;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class RootOrganizationUserGroupsTreeNodeView : RootTreeNodeView, IRootOrganizationUserGroupsTreeNodeView, IRootOrganizationUserGroupsTreeNodeViewEvents
    {
        #region Constructors and Destructor
        public RootOrganizationUserGroupsTreeNodeView(Core.ITreeView treeView)
          : base(treeView)
        {
        }
        #endregion

        #region IRootOrganizationUserGroupsTreeNodeView Members
        /// <summary>
        /// Reads and writes both cast around the root base handler; null passes through.
        /// </summary>
        public new IRootOrganizationUserGroupsTreeNodeViewEvents EventsHandler
        {
            get { return (IRootOrganizationUserGroupsTreeNodeViewEvents)base.EventsHandler; }
            set { base.EventsHandler = (IRootTreeNodeViewEvents)value; }
        }

        /// <summary>
        /// A handler must be set first, or this throws NullReferenceException.
        /// </summary>
        public void OnAssignAccessUserGroupsCommand()
        {
            EventsHandler.OnAssignAccessUserGroupsCommand();
        }
        #endregion
    }
}
