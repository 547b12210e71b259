/*
 * A root node for organization points with one command, which assigns access points through the
 * points events handler.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class RootOrganizationPointsTreeNodeView : RootTreeNodeView, IRootOrganizationPointsTreeNodeView, IRootOrganizationPointsTreeNodeViewEvents
    {
        public RootOrganizationPointsTreeNodeView(ITreeView treeView) : base(treeView)
        {
        }

        public new IRootOrganizationPointsTreeNodeViewEvents EventsHandler
        {
            get { return (IRootOrganizationPointsTreeNodeViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        /// <summary>
        /// Forwards to the handler; OrganizationTreeNodes places this root just before the
        /// organization access point assign view.
        /// </summary>
        public void OnAssignAccessPointsCommand()
        {
            EventsHandler.OnAssignAccessPointsCommand();
        }
    }
}
