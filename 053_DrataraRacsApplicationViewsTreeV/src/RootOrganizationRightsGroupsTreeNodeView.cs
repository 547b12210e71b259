/*
 * Root node view for an organization's rights groups that narrows the base events handler and
 * relays the assign access rights group command to it.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class RootOrganizationRightsGroupsTreeNodeView : RootTreeNodeView, IRootOrganizationRightsGroupsTreeNodeView, IRootOrganizationRightsGroupsTreeNodeViewEvents
    {
        public RootOrganizationRightsGroupsTreeNodeView(ITreeView treeView) : base(treeView) { }
        public new IRootOrganizationRightsGroupsTreeNodeViewEvents EventsHandler
        {
            get => (IRootOrganizationRightsGroupsTreeNodeViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }

        /// <summary>
        /// Does nothing if no handler is set.
        /// </summary>
        public void OnAssignAccessRightsGroupCommand() => EventsHandler?.OnAssignAccessRightsGroupCommand();
    }
}
