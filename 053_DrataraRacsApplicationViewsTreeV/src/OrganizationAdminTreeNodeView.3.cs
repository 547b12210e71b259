/*
 * Tree node view for an organization admin, built on TreeNodeView, adding nothing beyond an events
 * handler typed to its own interface.
 */
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Racs.Application.Views.TreeView.IconFactory;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class OrganizationAdminTreeNodeView : TreeNodeView, IOrganizationAdminTreeNodeView, IOrganizationAdminTreeNodeViewEvents
    {
        #region Constructors and Destructor
        public OrganizationAdminTreeNodeView(Core.ITreeView treeView)
          : base(treeView)
        {
        }
        #endregion

        #region IOrganizationAdminTreeNodeView Members
        /// <summary>
        /// Reads and writes go to the base class's handler; both accessors cast, and null is passed
        /// through unchanged.
        /// </summary>
        public new IOrganizationAdminTreeNodeViewEvents EventsHandler
        {
            get { return (IOrganizationAdminTreeNodeViewEvents)base.EventsHandler; }
            set { base.EventsHandler = (ITreeNodeViewEvents)value; }
        }
        #endregion
    }
}
