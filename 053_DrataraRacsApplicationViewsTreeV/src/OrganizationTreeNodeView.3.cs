/*
 * Tree node view for an organization, built on TreeNodeView, with only a retyped events handler.
 */
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Racs.Application.Views.TreeView.IconFactory;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class OrganizationTreeNodeView : TreeNodeView, IOrganizationTreeNodeView, IOrganizationTreeNodeViewEvents
    {
        #region Constructors and Destructor
        public OrganizationTreeNodeView(Core.ITreeView treeView)
          : base(treeView)
        {
        }
        #endregion
        #region IOrganizationTreeNodeView Members
        /// <summary>
        /// Wraps the base handler: reads cast it to IOrganizationTreeNodeViewEvents, and writes
        /// cast it back to ITreeNodeViewEvents.
        /// </summary>
        public new IOrganizationTreeNodeViewEvents EventsHandler
        {
            get { return (IOrganizationTreeNodeViewEvents)base.EventsHandler; }
            set { base.EventsHandler = (ITreeNodeViewEvents)value; }
        }
        #endregion
    }
}
