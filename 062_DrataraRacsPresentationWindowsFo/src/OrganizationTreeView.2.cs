/*
 * Builds a WinForms tree of organizations and the many kinds of items under them, and connects
 * each kind of tree node to handlers on this control. The constructor runs the designer setup and
 * gives the tree list an SVG image collection for selection images. It then creates the
 * OrganizationTreeNodes set with this view as its owner and subscribes two handlers on each node
 * it exposes: one for ContextMenuInvoked and one for SetCommandStateInvoked. The bar item click
 * handlers at the end pass the user's open, edit, delete and add commands to the EventsHandler of
 * either the single organization node or the root organizations node.
 */
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class OrganizationTreeView : Dratara.Presentation.WindowsForms.TreeView.Core.TreeView, IOrganizationTreeView {

        #region Constructor        
        /// <summary>
        /// Creates the view and completes all of its wiring. Once this returns, every node
        /// reachable through _treeNodes already has its context menu and command state handlers
        /// attached, so no separate initialization call is needed before the tree is used.
        /// </summary>
        public OrganizationTreeView() {
            // Designer setup runs first, so the tree list configuration and node wiring below are
            // applied on top of whatever the designer code sets, not overwritten by it.
            InitializeComponent();
            // The tree list takes its selection images from the collection returned by
            // SystemImageService.GetSvgImageCollection, so any image used for a selected node must
            // be present in that shared collection.
            treeList.SelectImageList = (object)SystemImageService.GetSvgImageCollection();
            // _treeNodes is handed this view and must exist before the subscriptions below,
            // because each of them reads a node through it. Moving this line after them would
            // throw a NullReferenceException on the first +=.
            _treeNodes = new OrganizationTreeNodes(this);

            // Every node is wired the same way, with a ContextMenuInvoked handler and a
            // SetCommandStateInvoked handler named after the node. A node added to
            // OrganizationTreeNodes gets neither handler from this view until a matching pair is
            // added here, and leaving one out silently drops that event.
            _treeNodes.RootOrganizationsTreeNode.ContextMenuInvoked += RootOrganizationsTreeNodeContextMenuInvoked;
            _treeNodes.RootOrganizationsTreeNode.SetCommandStateInvoked += RootOrganizationsTreeNodeSetCommandStateInvoked;
            // The organization admin node is the one whose EventsHandler also receives the open,
            // edit and delete clicks handled at the end of the class.
            _treeNodes.OrganizationAdminTreeNode.ContextMenuInvoked += OrganizationAdminTreeNodeContextMenuInvoked;
            _treeNodes.OrganizationAdminTreeNode.SetCommandStateInvoked += OrganizationAdminTreeNodeSetCommandStateInvoked;
            
            // Root nodes for the categories held inside an organization, from credential
            // authentication factors through fingerprint devices. Each root is wired to handlers
            // that carry its own name, so renaming a node property means renaming both of its
            // handlers.
            _treeNodes.RootOrganizationCredentialAuthenticationFactorsTreeNode.ContextMenuInvoked += RootOrganizationCredentialAuthenticationFactorsTreeNodeContextMenuInvoked;
            _treeNodes.RootOrganizationCredentialAuthenticationFactorsTreeNode.SetCommandStateInvoked += RootOrganizationCredentialAuthenticationFactorsTreeNodeSetCommandStateInvoked;
            _treeNodes.RootOrganizationRightsGroupsTreeNode.ContextMenuInvoked += RootOrganizationRightsGroupsTreeNodeContextMenuInvoked;
            _treeNodes.RootOrganizationRightsGroupsTreeNode.SetCommandStateInvoked += RootOrganizationRightsGroupsTreeNodeSetCommandStateInvoked;
            _treeNodes.RootOrganizationRightsTreeNode.ContextMenuInvoked += RootOrganizationRightsTreeNodeContextMenuInvoked;
            _treeNodes.RootOrganizationRightsTreeNode.SetCommandStateInvoked += RootOrganizationRightsTreeNodeSetCommandStateInvoked;
            _treeNodes.RootOrganizationControllersTreeNode.ContextMenuInvoked += RootOrganizationControllersTreeNodeContextMenuInvoked;
            _treeNodes.RootOrganizationControllersTreeNode.SetCommandStateInvoked += RootOrganizationControllersTreeNodeSetCommandStateInvoked;
            _treeNodes.RootOrganizationNetworksTreeNode.ContextMenuInvoked += RootOrganizationNetworksTreeNodeContextMenuInvoked;
            _treeNodes.RootOrganizationNetworksTreeNode.SetCommandStateInvoked += RootOrganizationNetworksTreeNodeSetCommandStateInvoked;
            _treeNodes.RootOrganizationCommunicationServersTreeNode.ContextMenuInvoked += RootOrganizationCommunicationServersTreeNodeContextMenuInvoked;
            _treeNodes.RootOrganizationCommunicationServersTreeNode.SetCommandStateInvoked += RootOrganizationCommunicationServersTreeNodeSetCommandStateInvoked;
            _treeNodes.RootOrganizationCalendarsTreeNode.ContextMenuInvoked += RootOrganizationCalendarsTreeNodeContextMenuInvoked;
            _treeNodes.RootOrganizationCalendarsTreeNode.SetCommandStateInvoked += RootOrganizationCalendarsTreeNodeSetCommandStateInvoked;
            _treeNodes.RootOrganizationObjectMapsTreeNode.ContextMenuInvoked += RootOrganizationObjectMapsTreeNodeContextMenuInvoked;
            _treeNodes.RootOrganizationObjectMapsTreeNode.SetCommandStateInvoked += RootOrganizationObjectMapsTreeNodeSetCommandStateInvoked;
            _treeNodes.RootOrganizationSchedulesTreeNode.ContextMenuInvoked += RootOrganizationSchedulesTreeNodeContextMenuInvoked;
            _treeNodes.RootOrganizationSchedulesTreeNode.SetCommandStateInvoked += RootOrganizationSchedulesTreeNodeSetCommandStateInvoked;
            _treeNodes.RootOrganizationAttendanceZonesTreeNode.ContextMenuInvoked += RootOrganizationAttendanceZonesTreeNodeContextMenuInvoked;
            _treeNodes.RootOrganizationAttendanceZonesTreeNode.SetCommandStateInvoked += RootOrganizationAttendanceZonesTreeNodeSetCommandStateInvoked;
            _treeNodes.RootOrganizationCctvDevicesTreeNode.ContextMenuInvoked += RootOrganizationCctvDevicesTreeNodeContextMenuInvoked;
            _treeNodes.RootOrganizationCctvDevicesTreeNode.SetCommandStateInvoked += RootOrganizationCctvDevicesTreeNodeSetCommandStateInvoked;
            _treeNodes.RootOrganizationFingerprintDevicesTreeNode.ContextMenuInvoked += RootOrganizationFingerprintDevicesTreeNodeContextMenuInvoked;
            _treeNodes.RootOrganizationFingerprintDevicesTreeNode.SetCommandStateInvoked += RootOrganizationFingerprintDevicesTreeNodeSetCommandStateInvoked;
            
            // Item nodes for the single entries under those roots. This group begins with the
            // access credential node, whose root is wired with the user roots below, and then
            // follows the same order as the roots above, from credential authentication factor
            // through fingerprint device.
            _treeNodes.OrganizationAccessCredentialTreeNode.ContextMenuInvoked += OrganizationAccessCredentialTreeNodeContextMenuInvoked;
            _treeNodes.OrganizationAccessCredentialTreeNode.SetCommandStateInvoked += OrganizationAccessCredentialTreeNodeSetCommandStateInvoked;
            _treeNodes.OrganizationCredentialAuthenticationFactorTreeNode.ContextMenuInvoked += OrganizationCredentialAuthenticationFactorTreeNodeContextMenuInvoked;
            _treeNodes.OrganizationCredentialAuthenticationFactorTreeNode.SetCommandStateInvoked += OrganizationCredentialAuthenticationFactorTreeNodeSetCommandStateInvoked;
            _treeNodes.OrganizationAccessRightsGroupTreeNode.ContextMenuInvoked += OrganizationAccessRightsGroupTreeNodeContextMenuInvoked;
            _treeNodes.OrganizationAccessRightsGroupTreeNode.SetCommandStateInvoked += OrganizationAccessRightsGroupTreeNodeSetCommandStateInvoked;
            _treeNodes.OrganizationAccessRightsTreeNode.ContextMenuInvoked += OrganizationAccessRightsTreeNodeContextMenuInvoked;
            _treeNodes.OrganizationAccessRightsTreeNode.SetCommandStateInvoked += OrganizationAccessRightsTreeNodeSetCommandStateInvoked;
            _treeNodes.OrganizationAccessControllerTreeNode.ContextMenuInvoked += OrganizationAccessControllerTreeNodeContextMenuInvoked;
            _treeNodes.OrganizationAccessControllerTreeNode.SetCommandStateInvoked += OrganizationAccessControllerTreeNodeSetCommandStateInvoked;
            _treeNodes.OrganizationNetworkTreeNode.ContextMenuInvoked += OrganizationNetworkTreeNodeContextMenuInvoked;
            _treeNodes.OrganizationNetworkTreeNode.SetCommandStateInvoked += OrganizationNetworkTreeNodeSetCommandStateInvoked;
            _treeNodes.OrganizationCommunicationServerTreeNode.ContextMenuInvoked += OrganizationCommunicationServerTreeNodeContextMenuInvoked;
            _treeNodes.OrganizationCommunicationServerTreeNode.SetCommandStateInvoked += OrganizationCommunicationServerTreeNodeSetCommandStateInvoked;
            _treeNodes.OrganizationCalendarTreeNode.ContextMenuInvoked += OrganizationCalendarTreeNodeContextMenuInvoked;
            _treeNodes.OrganizationCalendarTreeNode.SetCommandStateInvoked += OrganizationCalendarTreeNodeSetCommandStateInvoked;
            _treeNodes.OrganizationObjectMapTreeNode.ContextMenuInvoked += OrganizationObjectMapTreeNodeContextMenuInvoked;
            _treeNodes.OrganizationObjectMapTreeNode.SetCommandStateInvoked += OrganizationObjectMapTreeNodeSetCommandStateInvoked;
            _treeNodes.OrganizationScheduleTreeNode.ContextMenuInvoked += OrganizationScheduleTreeNodeContextMenuInvoked;
            _treeNodes.OrganizationScheduleTreeNode.SetCommandStateInvoked += OrganizationScheduleTreeNodeSetCommandStateInvoked;
            _treeNodes.OrganizationAttendanceZoneTreeNode.ContextMenuInvoked += OrganizationAttendanceZoneTreeNodeContextMenuInvoked;
            _treeNodes.OrganizationAttendanceZoneTreeNode.SetCommandStateInvoked += OrganizationAttendanceZoneTreeNodeSetCommandStateInvoked;
            _treeNodes.OrganizationCctvDeviceTreeNode.ContextMenuInvoked += OrganizationCctvDeviceTreeNodeContextMenuInvoked;
            _treeNodes.OrganizationCctvDeviceTreeNode.SetCommandStateInvoked += OrganizationCctvDeviceTreeNodeSetCommandStateInvoked;
            _treeNodes.OrganizationFingerprintDeviceTreeNode.ContextMenuInvoked += OrganizationFingerprintDeviceTreeNodeContextMenuInvoked;
            _treeNodes.OrganizationFingerprintDeviceTreeNode.SetCommandStateInvoked += OrganizationFingerprintDeviceTreeNodeSetCommandStateInvoked;

            // Credentials root and the user categories: groups, persons, visitors and assets, each
            // root followed by its item node. The handlers for the user group, person and asset
            // roots use the singular form although the node properties are plural, so a search by
            // the property name alone does not find them.
            _treeNodes.RootOrganizationCredentialsTreeNode.ContextMenuInvoked += RootOrganizationCredentialsTreeNodeContextMenuInvoked;
            _treeNodes.RootOrganizationCredentialsTreeNode.SetCommandStateInvoked += RootOrganizationCredentialsTreeNodeSetCommandStateInvoked;
            _treeNodes.RootOrganizationUserGroupsTreeNode.ContextMenuInvoked += RootOrganizationUserGroupTreeNodeContextMenuInvoked;
            _treeNodes.RootOrganizationUserGroupsTreeNode.SetCommandStateInvoked += RootOrganizationUserGroupTreeNodeSetCommandStateInvoked;
            _treeNodes.OrganizationAccessUserGroupTreeNode.ContextMenuInvoked += OrganizationAccessUserGroupTreeNodeContextMenuInvoked;
            _treeNodes.OrganizationAccessUserGroupTreeNode.SetCommandStateInvoked += OrganizationAccessUserGroupTreeNodeSetCommandStateInvoked;
            _treeNodes.RootOrganizationUserPersonsTreeNode.ContextMenuInvoked += RootOrganizationUserPersonTreeNodeContextMenuInvoked;
            _treeNodes.RootOrganizationUserPersonsTreeNode.SetCommandStateInvoked += RootOrganizationUserPersonTreeNodeSetCommandStateInvoked;
            _treeNodes.OrganizationAccessUserPersonTreeNode.ContextMenuInvoked += OrganizationAccessUserPersonTreeNodeContextMenuInvoked;
            _treeNodes.OrganizationAccessUserPersonTreeNode.SetCommandStateInvoked += OrganizationAccessUserPersonTreeNodeSetCommandStateInvoked;
            _treeNodes.RootOrganizationUserVisitorsTreeNode.ContextMenuInvoked += RootOrganizationUserVisitorsTreeNodeContextMenuInvoked;
            _treeNodes.RootOrganizationUserVisitorsTreeNode.SetCommandStateInvoked += RootOrganizationUserVisitorsTreeNodeSetCommandStateInvoked;
            _treeNodes.OrganizationAccessUserVisitorTreeNode.ContextMenuInvoked += OrganizationAccessUserVisitorTreeNodeContextMenuInvoked;
            _treeNodes.OrganizationAccessUserVisitorTreeNode.SetCommandStateInvoked += OrganizationAccessUserVisitorTreeNodeSetCommandStateInvoked;
            _treeNodes.RootOrganizationUserAssetsTreeNode.ContextMenuInvoked += RootOrganizationUserAssetTreeNodeContextMenuInvoked;
            _treeNodes.RootOrganizationUserAssetsTreeNode.SetCommandStateInvoked += RootOrganizationUserAssetTreeNodeSetCommandStateInvoked;
            _treeNodes.OrganizationAccessUserAssetTreeNode.ContextMenuInvoked += OrganizationAccessUserAssetTreeNodeContextMenuInvoked;
            _treeNodes.OrganizationAccessUserAssetTreeNode.SetCommandStateInvoked += OrganizationAccessUserAssetTreeNodeSetCommandStateInvoked;

            // Root nodes for the three kinds of virtual terminal: key depositor, alarm system and
            // fire protection system.
            _treeNodes.RootOrganizationKeyDepositorVirtualTerminalsTreeNode.ContextMenuInvoked += RootOrganizationKeyDepositorVirtualTerminalsTreeNodeContextMenuInvoked;
            _treeNodes.RootOrganizationKeyDepositorVirtualTerminalsTreeNode.SetCommandStateInvoked += RootOrganizationKeyDepositorVirtualTerminalsTreeNodeSetCommandStateInvoked;
            _treeNodes.RootOrganizationAlarmSystemVirtualTerminalsTreeNode.ContextMenuInvoked += RootOrganizationAlarmSystemVirtualTerminalsTreeNodeContextMenuInvoked;
            _treeNodes.RootOrganizationAlarmSystemVirtualTerminalsTreeNode.SetCommandStateInvoked += RootOrganizationAlarmSystemVirtualTerminalsTreeNodeSetCommandStateInvoked;
            _treeNodes.RootOrganizationFireProtectionSystemVirtualTerminalsTreeNode.ContextMenuInvoked += RootOrganizationFireProtectionSystemVirtualTerminalsTreeNodeContextMenuInvoked;
            _treeNodes.RootOrganizationFireProtectionSystemVirtualTerminalsTreeNode.SetCommandStateInvoked += RootOrganizationFireProtectionSystemVirtualTerminalsTreeNodeSetCommandStateInvoked;
            
            // Item nodes for those virtual terminals, in the same order as their roots just above.
            _treeNodes.OrganizationKeyDepositorVirtualTerminalTreeNode.ContextMenuInvoked += OrganizationKeyDepositorVirtualTerminalTreeNodeContextMenuInvoked;
            _treeNodes.OrganizationKeyDepositorVirtualTerminalTreeNode.SetCommandStateInvoked += OrganizationKeyDepositorVirtualTerminalTreeNodeSetCommandStateInvoked;
            _treeNodes.OrganizationAlarmSystemVirtualTerminalTreeNode.ContextMenuInvoked += OrganizationAlarmSystemVirtualTerminalTreeNodeContextMenuInvoked;
            _treeNodes.OrganizationAlarmSystemVirtualTerminalTreeNode.SetCommandStateInvoked += OrganizationAlarmSystemVirtualTerminalTreeNodeSetCommandStateInvoked;
            _treeNodes.OrganizationFireProtectionSystemVirtualTerminalTreeNode.ContextMenuInvoked += OrganizationFireProtectionSystemVirtualTerminalTreeNodeContextMenuInvoked;
            _treeNodes.OrganizationFireProtectionSystemVirtualTerminalTreeNode.SetCommandStateInvoked += OrganizationFireProtectionSystemVirtualTerminalTreeNodeSetCommandStateInvoked;

            // Visit zones root and its item node are the last pair wired, so this pair comes after
            // the virtual terminal nodes.
            _treeNodes.RootOrganizationVisitZonesTreeNode.ContextMenuInvoked += RootOrganizationVisitZonesTreeNodeContextMenuInvoked;
            _treeNodes.RootOrganizationVisitZonesTreeNode.SetCommandStateInvoked += RootOrganizationVisitZonesTreeNodeSetCommandStateInvoked;
            _treeNodes.OrganizationVisitZoneTreeNode.ContextMenuInvoked += OrganizationVisitZoneTreeNodeContextMenuInvoked;
            _treeNodes.OrganizationVisitZoneTreeNode.SetCommandStateInvoked += OrganizationVisitZoneTreeNodeSetCommandStateInvoked;
        }
        #endregion
        #region Private methods and event handlers

        /// <summary>
        /// Forwards the open command to the organization node's EventsHandler. Because of the ?.
        /// operator, a click does nothing while that node has no EventsHandler set, and no
        /// exception reaches the bar manager.
        /// </summary>
        private void BOpenOrganizationItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            _treeNodes.OrganizationAdminTreeNode.EventsHandler?.OnOpenDocumentCommand();
        }
        /// <summary>
        /// Sends the edit command to the same organization node handler as the open item, so
        /// opening and editing always act on the node's current handler.
        /// </summary>
        private void BEditOrganizationItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            _treeNodes.OrganizationAdminTreeNode.EventsHandler?.OnEditCommand();
        }
        /// <summary>
        /// Delete goes through the organization node handler as well; this method only forwards the
        /// request, and any confirmation or removal happens in whatever OnDeleteCommand does.
        /// </summary>
        private void BDeleteOrganizationItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            _treeNodes.OrganizationAdminTreeNode.EventsHandler?.OnDeleteCommand();
        }
        /// <summary>
        /// Open from the root organizations node, unlike the open item above, which targets the
        /// single organization node; both share the null-conditional guard.
        /// </summary>
        private void BRootOpenOrganizationItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            _treeNodes.RootOrganizationsTreeNode.EventsHandler?.OnOpenDocumentCommand();
        }
        /// <summary>
        /// Add is sent only to the root organizations node handler, since the organization-level
        /// items at the top of this region forward open, edit and delete but never add.
        /// </summary>
        private void BRootAddOrganizationItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            _treeNodes.RootOrganizationsTreeNode.EventsHandler?.OnAddCommand();
        }
        #endregion
    }
}
