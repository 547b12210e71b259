/*
 * Root tree node view for an organization's automation points, built on RootTreeNodeView; its one
 * assign command simply passes the call to the retyped events handler.
 */
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Racs.Application.Views.TreeView.IconFactory;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class RootOrganizationAutomationPointsTreeNodeView : RootTreeNodeView, IRootOrganizationAutomationPointsTreeNodeView, IRootOrganizationAutomationPointsTreeNodeViewEvents
    {
        #region Constructors and Destructor
        public RootOrganizationAutomationPointsTreeNodeView(Core.ITreeView treeView)
          : base(treeView)
        {
        }
        #endregion

        #region IRootOrganizationAutomationPointsTreeNodeView Members
        /// <summary>
        /// Each read casts the root base handler to this node's events interface.
        /// </summary>
        public new IRootOrganizationAutomationPointsTreeNodeViewEvents EventsHandler
        {
            get { return (IRootOrganizationAutomationPointsTreeNodeViewEvents)base.EventsHandler; }
            set { base.EventsHandler = (IRootTreeNodeViewEvents)value; }
        }

        /// <summary>
        /// Throws NullReferenceException if the handler is null.
        /// </summary>
        public void OnAssignAccessAutomationPointsCommand()
        {
            EventsHandler.OnAssignAccessAutomationPointsCommand();
        }
        #endregion
    }
}
