/*
 * Drives part of a tree view for access configuration. Command-state notifications from exit-point
 * assignment nodes set whether two buttons are enabled and visible. Other methods move treeList's
 * focus to root nodes found by view type and, for controller-scoped roots, by a controller id. The
 * node searches and IsEnabled/IsVisible come from the base tree view, which also stores
 * EventsHandler; this class exposes that handler through a narrower event interface.
 */
using System;

using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Application.Views.TreeView.Common;

namespace Dratara.Racs.Presentation.WindowsForms.Views {
    public partial class AccessConfigurationTreeView : Dratara.Presentation.WindowsForms.TreeView.Core.TreeView, IAccessConfigurationTreeView {
        #region globalAccessZoneExitPointAssign nodes properties and events
        #region events CommandStateInvoked:
        /// <summary>
        /// Codes 3, 4, 5 and 1087 are accepted and change nothing. 1051 sets the unassign button
        /// and 12 sets the open button.
        /// </summary>
        private void GlobalAccessZoneExitPointAssignTreeNodeCommandStateInvoked(object sender, SetCommandStateEventArgs e) {
            switch (e.Command.CommandCode) {
                case 3:
                case 4:
                case 5:
                case 1087:
                    break;
                case 1051:
                    _btnGlobalAccessZoneExitPointUnassign.Enabled = IsEnabled(e.CommandState);
                    _btnGlobalAccessZoneExitPointUnassign.Visibility = IsVisible(e.CommandState);
                    break;
                case 12:
                    _btnGlobalAccessZoneAssignedExitPointOpen.Enabled = IsEnabled(e.CommandState);
                    _btnGlobalAccessZoneAssignedExitPointOpen.Visibility = IsVisible(e.CommandState);
                    break;
                // Any other code throws, so a new command routed to these nodes must get a case
                // here.
                default:
                    throw new ApplicationException("Unknown command");
            }
        }
        #endregion

        #endregion
        protected override bool UseSVGImages() {
            return true;
        }
        protected override TreeNodes GetTreeNodes() {
            return TreeNodes;
        }

        public new IAccessConfigurationTreeViewEvents EventsHandler {
            // The getter casts whatever the base holds, so a handler that does not implement this
            // interface makes the getter throw InvalidCastException.
            get => (IAccessConfigurationTreeViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }

        #region Implementation of public members of IAccessConfigurationTreeView:
        public void ChangeFocusedNodeToRootAccessUser() {
            // BeginUpdate and EndUpdate bracket both focus changes, so the control can defer
            // redrawing until the final node is focused.
            treeList.BeginUpdate();
            var node =
                FindTreeListNodeByViewType(typeof(IRootAccessUsersTreeNodeView), treeList.Nodes);
            treeList.FocusedNode = node;

            if (node != null) {
                // The person group node is searched for under the users node; if it is not found,
                // focus stays on the users node.
                var childNode = FindTreeListNodeByViewType(typeof(IRootAccessUserGroupsPersonGroupTreeNodeView), node.Nodes);

                if (childNode != null) {
                    treeList.FocusedNode = childNode;
                }
            }
            treeList.EndUpdate();
        }
        public void ChangeFocusedNodeToRootAccessDoor(Int32 accessControllerId) {
            // The controller id is the lookup key, which tells one controller's doors root apart
            // from another's.
            var node = FindTreeListNodeByViewTypeAndKey(typeof(IRootAccessControllerDoorsTreeNodeView),
                accessControllerId, treeList.Nodes);
            treeList.FocusedNode = node;
        }

        public void ChangeFocusedNodeToRootAutomationPoint(Int32 accessControllerId) {
            var node = FindTreeListNodeByViewTypeAndKey(typeof(IRootAccessControllerAutomationPointsTreeNodeView),
                accessControllerId, treeList.Nodes);
            treeList.FocusedNode = node;
        }
        public void ChangeFocusedNodeToRootAlarmZone(Int32 accessControllerId) {
            var node = FindTreeListNodeByViewTypeAndKey(typeof(IRootAccessControllerAlarmZonesTreeNodeView),
                accessControllerId, treeList.Nodes);
            treeList.FocusedNode = node;
        }
        public void ChangeFocusedNodeToRootAccessRights() {
            var node =
                FindTreeListNodeByViewType(typeof(IRootAccessRightsTreeNodeView), treeList.Nodes);
            treeList.FocusedNode = node;
        }
        #endregion

        #region Implementation of public members of IAccessConfigurationTreeViewEvents
        public void OnTestCommand() {
        }
        #endregion
    }
}
