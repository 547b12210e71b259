/*
 * Builds every node view of the organization tree over one shared tree view and publishes them in
 * a fixed order through Nodes. The views come in pairs: a Root...TreeNodeView for a category
 * followed by its item view. For every category except the first, the item is an ...AssignView;
 * the first pair instead pairs the organizations root with OrganizationAdminTreeNodeView. The 38
 * views are grouped by area, from credentials, users and rights through alarm zones, automation
 * points, calendars, schedules, connection points, object maps, attendance zones, CCTV and
 * fingerprint devices.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class OrganizationTreeNodes : TreeNodes
    {
        /// <summary>
        /// Each property is assigned exactly once, and the same instances are then gathered into
        /// _nodes, so the property and its array entry are the same object.
        /// </summary>
        public OrganizationTreeNodes( IOrganizationTreeView treeView )
       {
            // The organizations root is paired with an admin node view rather than an assign view.
            RootOrganizationsTreeNode = new RootOrganizationsTreeNodeView( treeView );
            OrganizationAdminTreeNode = new OrganizationAdminTreeNodeView( treeView );

            // Credentials come in two pairs: the credentials themselves, then their authentication
            // factors.
            RootOrganizationCredentialsTreeNode = new RootOrganizationCredentialsTreeNodeView( treeView );
            OrganizationAccessCredentialTreeNode = new OrganizationAccessCredentialTreeNodeAssignView( treeView );

            RootOrganizationCredentialAuthenticationFactorsTreeNode
                = new RootOrganizationCredentialAuthenticationFactorsTreeNodeView( treeView );

            OrganizationCredentialAuthenticationFactorTreeNode
                = new OrganizationCredentialAuthenticationFactorTreeNodeAssignView( treeView );

            // The four user kinds, groups, persons, visitors and assets, each get a root and an
            // assign view.
            RootOrganizationUserGroupsTreeNode = new RootOrganizationUserGroupsTreeNodeView( treeView );
            OrganizationAccessUserGroupTreeNode = new OrganizationAccessUserGroupTreeNodeAssignView( treeView );
            RootOrganizationUserPersonsTreeNode = new RootOrganizationUserPersonsTreeNodeView( treeView );
            OrganizationAccessUserPersonTreeNode = new OrganizationAccessUserPersonTreeNodeAssignView( treeView );
            RootOrganizationUserVisitorsTreeNode = new RootOrganizationUserVisitorsTreeNodeView( treeView );
            OrganizationAccessUserVisitorTreeNode = new OrganizationAccessUserVisitorTreeNodeAssignView( treeView );
            RootOrganizationUserAssetsTreeNode = new RootOrganizationUserAssetsTreeNodeView( treeView );
            OrganizationAccessUserAssetTreeNode = new OrganizationAccessUserAssetTreeNodeAssignView( treeView );

            // Rights, doors and zones form the three pairs of the rights area.
            RootOrganizationRightsTreeNode = new RootOrganizationRightsTreeNodeView( treeView );
            OrganizationAccessRightsTreeNode = new OrganizationAccessRightsTreeNodeAssignView( treeView );
            RootOrganizationDoorsTreeNode = new RootOrganizationDoorsTreeNodeView( treeView );
            OrganizationAccessDoorTreeNode = new OrganizationAccessDoorTreeNodeAssignView( treeView );
            RootOrganizationZonesTreeNode = new RootOrganizationZonesTreeNodeView( treeView );
            OrganizationAccessZoneTreeNode = new OrganizationAccessZoneTreeNodeAssignView( treeView );

            // Every pair from here on follows the same root-then-assign pattern.
            RootOrganizationAlarmZonesTreeNode = new RootOrganizationAlarmZonesTreeNodeView( treeView );
            OrganizationAlarmZoneTreeNode = new OrganizationAlarmZoneTreeNodeAssignView( treeView );

            RootOrganizationAutomationPointsTreeNode = new RootOrganizationAutomationPointsTreeNodeView( treeView );
            OrganizationAutomationPointTreeNode = new OrganizationAutomationPointTreeNodeAssignView( treeView );

            // Calendars and schedules each get their own pair.
            RootOrganizationCalendarsTreeNode = new RootOrganizationCalendarsTreeNodeView( treeView );
            OrganizationCalendarTreeNode = new OrganizationCalendarTreeNodeAssignView( treeView );
            RootOrganizationSchedulesTreeNode = new RootOrganizationSchedulesTreeNodeView( treeView );
            OrganizationScheduleTreeNode = new OrganizationScheduleTreeNodeAssignView( treeView );

            RootOrganizationPointsTreeNode = new RootOrganizationPointsTreeNodeView( treeView );
            OrganizationAccessPointTreeNode = new OrganizationAccessPointTreeNodeAssignView( treeView );

            RootOrganizationObjectMapsTreeNode = new RootOrganizationObjectMapsTreeNodeView( treeView );
            OrganizationObjectMapTreeNode = new OrganizationObjectMapTreeNodeAssignView( treeView );

            RootOrganizationAttendanceZonesTreeNode = new RootOrganizationAttendanceZonesTreeNodeView( treeView );
            OrganizationAttendanceZoneTreeNode = new OrganizationAttendanceZoneTreeNodeAssignView( treeView );

            // CCTV devices and fingerprint devices are the last two pairs.
            RootOrganizationCctvDevicesTreeNode = new RootOrganizationCctvDevicesTreeNodeView( treeView );
            OrganizationCctvDeviceTreeNode = new OrganizationCctvDeviceTreeNodeAssignView( treeView );
            RootOrganizationFingerprintDevicesTreeNode = new RootOrganizationFingerprintDevicesTreeNodeView( treeView );
            OrganizationFingerprintDeviceTreeNode = new OrganizationFingerprintDeviceTreeNodeAssignView( treeView );


            // To add a category, construct both views above and list them here as adjacent
            // root-then-item entries; a view constructed but not listed is not returned by Nodes.
            // The array holds 38 entries, matching the 38 views built above.
            _nodes = new IBaseTreeNodeView[ ]
                     {
                         RootOrganizationsTreeNode, OrganizationAdminTreeNode,
                         //Credentials
                         RootOrganizationCredentialsTreeNode, OrganizationAccessCredentialTreeNode,
                         RootOrganizationCredentialAuthenticationFactorsTreeNode,
                         OrganizationCredentialAuthenticationFactorTreeNode,
                         //Users
                         RootOrganizationUserGroupsTreeNode, OrganizationAccessUserGroupTreeNode,
                         RootOrganizationUserPersonsTreeNode, OrganizationAccessUserPersonTreeNode,
                         RootOrganizationUserVisitorsTreeNode, OrganizationAccessUserVisitorTreeNode,
                         RootOrganizationUserAssetsTreeNode, OrganizationAccessUserAssetTreeNode,
                         //Rights
                         RootOrganizationRightsTreeNode, OrganizationAccessRightsTreeNode,
                         RootOrganizationDoorsTreeNode, OrganizationAccessDoorTreeNode,
                         RootOrganizationZonesTreeNode, OrganizationAccessZoneTreeNode,
                         //alarmZones
                         RootOrganizationAlarmZonesTreeNode, OrganizationAlarmZoneTreeNode,
                         //automationPoint
                         RootOrganizationAutomationPointsTreeNode, OrganizationAutomationPointTreeNode,
                         //Datetime
                         RootOrganizationCalendarsTreeNode, OrganizationCalendarTreeNode,
                         RootOrganizationSchedulesTreeNode, OrganizationScheduleTreeNode,
                         //Connection Points
                         RootOrganizationPointsTreeNode, OrganizationAccessPointTreeNode,
                         //ObjectMaps
                         RootOrganizationObjectMapsTreeNode,  OrganizationObjectMapTreeNode,
                         //Attendance Zone
                         RootOrganizationAttendanceZonesTreeNode,  OrganizationAttendanceZoneTreeNode,
                         //CCTV
                         RootOrganizationCctvDevicesTreeNode, OrganizationCctvDeviceTreeNode,
                         //FingerprintDevice
                         RootOrganizationFingerprintDevicesTreeNode, OrganizationFingerprintDeviceTreeNode
                     };
        }

        /// <summary>
        /// Returns the same array instance on every call, so changes to its elements are visible to
        /// all callers.
        /// </summary>
        protected override IBaseTreeNodeView[ ] Nodes
        {
            get { return _nodes; }
        }
    }
}
