/*
 * Creates and holds the node views used by the organization tree: the organization root and admin
 * nodes, then mostly pairs of a Root...TreeNodeView and a matching ...TreeNodeAssignView. The
 * constructor builds all 46 views against the same tree view. It exposes each through a typed
 * property for code that needs a particular node. It also collects them in one array, which the
 * overridden Nodes property hands to the TreeNodes base class. The typed properties and the array
 * refer to the same instances, so the two stay consistent only while no property is reassigned
 * after construction.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class OrganizationTreeNodes : TreeNodes {
        /// <summary>
        /// The field is readonly, so the array is filled once in the constructor and never
        /// replaced. Its element order is the order in which Nodes returns the views.
        /// </summary>
        private readonly IBaseTreeNodeView[] _nodes;

        /// <summary>
        /// treeView is passed unchanged to every node constructor, and this constructor makes no
        /// null check of its own.
        /// </summary>
        public OrganizationTreeNodes(IOrganizationTreeView treeView) {
            // The organization root and the admin node are created first. After them the views are
            // created in pairs, each Root... view followed by the assign view of the same kind.
            RootOrganizationsTreeNode = new RootOrganizationsTreeNodeView(treeView);
            OrganizationAdminTreeNode = new OrganizationAdminTreeNodeView(treeView);
            RootOrganizationCredentialsTreeNode = new RootOrganizationCredentialsTreeNodeView(treeView);
            OrganizationAccessCredentialTreeNode = new OrganizationAccessCredentialTreeNodeAssignView(treeView);
            RootOrganizationCredentialAuthenticationFactorsTreeNode = new RootOrganizationCredentialAuthenticationFactorsTreeNodeView(treeView);
            OrganizationCredentialAuthenticationFactorTreeNode = new OrganizationCredentialAuthenticationFactorTreeNodeAssignView(treeView);
            RootOrganizationUserGroupsTreeNode = new RootOrganizationUserGroupsTreeNodeView(treeView);
            // OrganizationAccessUserGroupTreeNode gets its own
            // OrganizationAccessUserGroupTreeNodeAssignView here. A second, separate instance of
            // the same class is created further down for AccessUserGroupTreeNode.
            OrganizationAccessUserGroupTreeNode = new OrganizationAccessUserGroupTreeNodeAssignView(treeView);
            RootOrganizationUserPersonsTreeNode = new RootOrganizationUserPersonsTreeNodeView(treeView);
            OrganizationAccessUserPersonTreeNode = new OrganizationAccessUserPersonTreeNodeAssignView(treeView);
            RootOrganizationUserVisitorsTreeNode = new RootOrganizationUserVisitorsTreeNodeView(treeView);
            OrganizationAccessUserVisitorTreeNode = new OrganizationAccessUserVisitorTreeNodeAssignView(treeView);
            RootOrganizationUserAssetsTreeNode = new RootOrganizationUserAssetsTreeNodeView(treeView);
            OrganizationAccessUserAssetTreeNode = new OrganizationAccessUserAssetTreeNodeAssignView(treeView);
            RootOrganizationRightsGroupsTreeNode = new RootOrganizationRightsGroupsTreeNodeView(treeView);
            OrganizationAccessRightsGroupTreeNode = new OrganizationAccessRightsGroupTreeNodeAssignView(treeView);
            RootOrganizationRightsTreeNode = new RootOrganizationRightsTreeNodeView(treeView);
            OrganizationAccessRightsTreeNode = new OrganizationAccessRightsTreeNodeAssignView(treeView);
            RootOrganizationControllersTreeNode = new RootOrganizationControllersTreeNodeView(treeView);
            OrganizationAccessControllerTreeNode = new OrganizationAccessControllerTreeNodeAssignView(treeView);
            RootOrganizationNetworksTreeNode = new RootOrganizationNetworksTreeNodeView(treeView);
            OrganizationNetworkTreeNode = new OrganizationNetworkTreeNodeAssignView(treeView);
            RootOrganizationCommunicationServersTreeNode = new RootOrganizationCommunicationServersTreeNodeView(treeView);
            OrganizationCommunicationServerTreeNode = new OrganizationCommunicationServerTreeNodeAssignView(treeView);
            RootOrganizationCalendarsTreeNode = new RootOrganizationCalendarsTreeNodeView(treeView);
            OrganizationCalendarTreeNode = new OrganizationCalendarTreeNodeAssignView(treeView);
            RootOrganizationSchedulesTreeNode = new RootOrganizationSchedulesTreeNodeView(treeView);
            OrganizationScheduleTreeNode = new OrganizationScheduleTreeNodeAssignView(treeView);
            RootOrganizationObjectMapsTreeNode = new RootOrganizationObjectMapsTreeNodeView(treeView);
            OrganizationObjectMapTreeNode = new OrganizationObjectMapTreeNodeAssignView(treeView);
            RootOrganizationAttendanceZonesTreeNode = new RootOrganizationAttendanceZonesTreeNodeView(treeView);
            OrganizationAttendanceZoneTreeNode = new OrganizationAttendanceZoneTreeNodeAssignView(treeView);
            RootOrganizationCctvDevicesTreeNode = new RootOrganizationCctvDevicesTreeNodeView(treeView);
            OrganizationCctvDeviceTreeNode = new OrganizationCctvDeviceTreeNodeAssignView(treeView);
            RootOrganizationFingerprintDevicesTreeNode = new RootOrganizationFingerprintDevicesTreeNodeView(treeView);
            OrganizationFingerprintDeviceTreeNode = new OrganizationFingerprintDeviceTreeNodeAssignView(treeView);
            // This is the second instance of OrganizationAccessUserGroupTreeNodeAssignView,
            // distinct from the one held by OrganizationAccessUserGroupTreeNode. Both objects go
            // into _nodes as separate entries.
            AccessUserGroupTreeNode = new OrganizationAccessUserGroupTreeNodeAssignView(treeView);
            // This line and the one above assign get-only auto-properties, which C# allows only in
            // a constructor or initializer. Both are created here, between the fingerprint and key
            // depositor pairs, but they are placed at the end of _nodes.
            RootAccessUsersTreeNode = new RootOrganizationAccessUsersTreeNodeView(treeView);
            RootOrganizationKeyDepositorVirtualTerminalsTreeNode = new RootOrganizationKeyDepositorVirtualTerminalsTreeNodeView(treeView);
            OrganizationKeyDepositorVirtualTerminalTreeNode = new OrganizationKeyDepositorVirtualTerminalTreeNodeAssignView(treeView);
            RootOrganizationAlarmSystemVirtualTerminalsTreeNode = new RootOrganizationAlarmSystemVirtualTerminalsTreeNodeView(treeView);
            OrganizationAlarmSystemVirtualTerminalTreeNode = new OrganizationAlarmSystemVirtualTerminalTreeNodeAssignView(treeView);
            RootOrganizationFireProtectionSystemVirtualTerminalsTreeNode = new RootOrganizationFireProtectionSystemVirtualTerminalsTreeNodeView(treeView);
            OrganizationFireProtectionSystemVirtualTerminalTreeNode = new OrganizationFireProtectionSystemVirtualTerminalTreeNodeAssignView(treeView);
            RootOrganizationVisitZonesTreeNode = new RootOrganizationVisitZonesTreeNodeView(treeView);
            OrganizationVisitZoneTreeNode = new OrganizationVisitZoneTreeNodeAssignView(treeView);

            // The array is built after every property is assigned, because it copies the
            // references current at this point. Moving it above any assignment would store null
            // for that node. Its order follows the constructor, except that
            // AccessUserGroupTreeNode and RootAccessUsersTreeNode come last. Those two sit at
            // zero-based indexes 44 and 45 of the 46 entries.
            _nodes = new IBaseTreeNodeView[] { RootOrganizationsTreeNode, OrganizationAdminTreeNode, RootOrganizationCredentialsTreeNode, OrganizationAccessCredentialTreeNode, RootOrganizationCredentialAuthenticationFactorsTreeNode, OrganizationCredentialAuthenticationFactorTreeNode, RootOrganizationUserGroupsTreeNode, OrganizationAccessUserGroupTreeNode, RootOrganizationUserPersonsTreeNode, OrganizationAccessUserPersonTreeNode, RootOrganizationUserVisitorsTreeNode, OrganizationAccessUserVisitorTreeNode, RootOrganizationUserAssetsTreeNode, OrganizationAccessUserAssetTreeNode, RootOrganizationRightsGroupsTreeNode, OrganizationAccessRightsGroupTreeNode, RootOrganizationRightsTreeNode, OrganizationAccessRightsTreeNode, RootOrganizationControllersTreeNode, OrganizationAccessControllerTreeNode, RootOrganizationNetworksTreeNode, OrganizationNetworkTreeNode, RootOrganizationCommunicationServersTreeNode, OrganizationCommunicationServerTreeNode, RootOrganizationCalendarsTreeNode, OrganizationCalendarTreeNode, RootOrganizationSchedulesTreeNode, OrganizationScheduleTreeNode, RootOrganizationObjectMapsTreeNode, OrganizationObjectMapTreeNode, RootOrganizationAttendanceZonesTreeNode, OrganizationAttendanceZoneTreeNode, RootOrganizationCctvDevicesTreeNode, OrganizationCctvDeviceTreeNode, RootOrganizationFingerprintDevicesTreeNode, OrganizationFingerprintDeviceTreeNode, RootOrganizationKeyDepositorVirtualTerminalsTreeNode, OrganizationKeyDepositorVirtualTerminalTreeNode, RootOrganizationAlarmSystemVirtualTerminalsTreeNode, OrganizationAlarmSystemVirtualTerminalTreeNode, RootOrganizationFireProtectionSystemVirtualTerminalsTreeNode, OrganizationFireProtectionSystemVirtualTerminalTreeNode, RootOrganizationVisitZonesTreeNode, OrganizationVisitZoneTreeNode, AccessUserGroupTreeNode, RootAccessUsersTreeNode };
        }

        /// <summary>
        /// The stored array itself is returned, not a copy, so a write into it by a caller changes
        /// what every later read of Nodes sees.
        /// </summary>
        protected override IBaseTreeNodeView[] Nodes {
            get {
                return _nodes;
            }
        }

        /// <summary>
        /// No code in this class calls the private setters outside the constructor. If one were
        /// called, the property would change but _nodes would keep the earlier instance.
        /// </summary>
        public IRootOrganizationsTreeNodeView RootOrganizationsTreeNode {
            get;
            private set;
        }

        /// <summary>
        /// This holds an OrganizationAdminTreeNodeView. Together with RootOrganizationsTreeNode, it
        /// comes before all the root and assign pairs in both the constructor and _nodes.
        /// </summary>
        public IOrganizationAdminTreeNodeView OrganizationAdminTreeNode {
            get;
            private set;
        }

        public IRootOrganizationCredentialsTreeNodeView RootOrganizationCredentialsTreeNode {
            get;
            private set;
        }

        /// <summary>
        /// This is exposed through the assign-view interface, matching the
        /// OrganizationAccessCredentialTreeNodeAssignView created for it. The same holds for each
        /// Organization...TreeNode property below that follows a Root... property.
        /// </summary>
        public IOrganizationAccessCredentialTreeNodeAssignView OrganizationAccessCredentialTreeNode {
            get;
            private set;
        }

        public IRootOrganizationCredentialAuthenticationFactorsTreeNodeView RootOrganizationCredentialAuthenticationFactorsTreeNode {
            get;
            private set;
        }

        public IOrganizationCredentialAuthenticationFactorTreeNodeAssignView OrganizationCredentialAuthenticationFactorTreeNode {
            get;
            private set;
        }

        public IRootOrganizationUserGroupsTreeNodeView RootOrganizationUserGroupsTreeNode {
            get;
            private set;
        }

        /// <summary>
        /// This holds the first of the two OrganizationAccessUserGroupTreeNodeAssignView instances.
        /// AccessUserGroupTreeNode holds the second, and the two are different objects.
        /// </summary>
        public IOrganizationAccessUserGroupTreeNodeAssignView OrganizationAccessUserGroupTreeNode {
            get;
            private set;
        }

        public IRootOrganizationUserPersonsTreeNodeView RootOrganizationUserPersonsTreeNode {
            get;
            private set;
        }

        public IOrganizationAccessUserPersonTreeNodeAssignView OrganizationAccessUserPersonTreeNode {
            get;
            private set;
        }

        public IRootOrganizationUserVisitorsTreeNodeView RootOrganizationUserVisitorsTreeNode {
            get;
            private set;
        }

        public IOrganizationAccessUserVisitorTreeNodeAssignView OrganizationAccessUserVisitorTreeNode {
            get;
            private set;
        }

        public IRootOrganizationUserAssetsTreeNodeView RootOrganizationUserAssetsTreeNode {
            get;
            private set;
        }

        public IOrganizationAccessUserAssetTreeNodeAssignView OrganizationAccessUserAssetTreeNode {
            get;
            private set;
        }

        public IRootOrganizationRightsGroupsTreeNodeView RootOrganizationRightsGroupsTreeNode {
            get;
            private set;
        }

        public IOrganizationAccessRightsGroupTreeNodeAssignView OrganizationAccessRightsGroupTreeNode {
            get;
            private set;
        }

        public IRootOrganizationRightsTreeNodeView RootOrganizationRightsTreeNode {
            get;
            private set;
        }

        public IOrganizationAccessRightsTreeNodeAssignView OrganizationAccessRightsTreeNode {
            get;
            private set;
        }

        public IRootOrganizationControllersTreeNodeView RootOrganizationControllersTreeNode {
            get;
            private set;
        }

        public IOrganizationAccessControllerTreeNodeAssignView OrganizationAccessControllerTreeNode {
            get;
            private set;
        }

        public IRootOrganizationNetworksTreeNodeView RootOrganizationNetworksTreeNode {
            get;
            private set;
        }

        public IOrganizationNetworkTreeNodeAssignView OrganizationNetworkTreeNode {
            get;
            private set;
        }

        public IRootOrganizationCommunicationServersTreeNodeView RootOrganizationCommunicationServersTreeNode {
            get;
            private set;
        }

        public IOrganizationCommunicationServerTreeNodeAssignView OrganizationCommunicationServerTreeNode {
            get;
            private set;
        }

        public IRootOrganizationCalendarsTreeNodeView RootOrganizationCalendarsTreeNode {
            get;
            private set;
        }

        public IOrganizationCalendarTreeNodeAssignView OrganizationCalendarTreeNode {
            get;
            private set;
        }

        public IRootOrganizationSchedulesTreeNodeView RootOrganizationSchedulesTreeNode {
            get;
            private set;
        }

        public IOrganizationScheduleTreeNodeAssignView OrganizationScheduleTreeNode {
            get;
            private set;
        }

        public IRootOrganizationObjectMapsTreeNodeView RootOrganizationObjectMapsTreeNode {
            get;
            private set;
        }

        public IOrganizationObjectMapTreeNodeAssignView OrganizationObjectMapTreeNode {
            get;
            private set;
        }

        public IRootOrganizationAttendanceZonesTreeNodeView RootOrganizationAttendanceZonesTreeNode {
            get;
            private set;
        }

        public IOrganizationAttendanceZoneTreeNodeAssignView OrganizationAttendanceZoneTreeNode {
            get;
            private set;
        }

        public IRootOrganizationCctvDevicesTreeNodeView RootOrganizationCctvDevicesTreeNode {
            get;
            private set;
        }

        public IOrganizationCctvDeviceTreeNodeAssignView OrganizationCctvDeviceTreeNode {
            get;
            private set;
        }

        public IRootOrganizationFingerprintDevicesTreeNodeView RootOrganizationFingerprintDevicesTreeNode {
            get;
            private set;
        }

        public IOrganizationFingerprintDeviceTreeNodeAssignView OrganizationFingerprintDeviceTreeNode {
            get;
            private set;
        }

        /// <summary>
        /// Unlike the properties around it, this one is get-only, so the compiler rejects any
        /// assignment outside the constructor. It shares its interface type with
        /// OrganizationAccessUserGroupTreeNode but refers to a different object.
        /// </summary>
        public IOrganizationAccessUserGroupTreeNodeAssignView AccessUserGroupTreeNode {
            get;
        }

        /// <summary>
        /// This is also get-only. It is backed by a RootOrganizationAccessUsersTreeNodeView,
        /// although the property name leaves out the Organization prefix that the other root
        /// properties carry.
        /// </summary>
        public IRootOrganizationAccessUsersTreeNodeView RootAccessUsersTreeNode {
            get;
        }

        /// <summary>
        /// The key depositor, alarm system and fire protection terminal views follow the same root
        /// and assign pattern. In _nodes their pairs sit after the fingerprint pair and before the
        /// visit zone pair.
        /// </summary>
        public IRootOrganizationKeyDepositorVirtualTerminalsTreeNodeView RootOrganizationKeyDepositorVirtualTerminalsTreeNode {
            get;
            private set;
        }

        public IOrganizationKeyDepositorVirtualTerminalTreeNodeAssignView OrganizationKeyDepositorVirtualTerminalTreeNode {
            get;
            private set;
        }

        public IRootOrganizationAlarmSystemVirtualTerminalsTreeNodeView RootOrganizationAlarmSystemVirtualTerminalsTreeNode {
            get;
            private set;
        }

        public IOrganizationAlarmSystemVirtualTerminalTreeNodeAssignView OrganizationAlarmSystemVirtualTerminalTreeNode {
            get;
            private set;
        }

        public IRootOrganizationFireProtectionSystemVirtualTerminalsTreeNodeView RootOrganizationFireProtectionSystemVirtualTerminalsTreeNode {
            get;
            private set;
        }

        public IOrganizationFireProtectionSystemVirtualTerminalTreeNodeAssignView OrganizationFireProtectionSystemVirtualTerminalTreeNode {
            get;
            private set;
        }

        public IRootOrganizationVisitZonesTreeNodeView RootOrganizationVisitZonesTreeNode {
            get;
            private set;
        }

        /// <summary>
        /// This is the last of the paired views. In _nodes it is followed only by
        /// AccessUserGroupTreeNode and RootAccessUsersTreeNode.
        /// </summary>
        public IOrganizationVisitZoneTreeNodeAssignView OrganizationVisitZoneTreeNode {
            get;
            private set;
        }

    }
}
