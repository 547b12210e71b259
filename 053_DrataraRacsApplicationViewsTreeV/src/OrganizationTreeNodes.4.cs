/*
 * Builds the twenty-eight node views of the organization tree, all bound to one tree view, and
 * keeps each in a typed property. They also go into the array that the base node collection reads
 * through Nodes. After the first pair, a root node and an admin node, they come in
 * fourteen-and-one-fewer pairs: a root node for a kind of object, then an assign view for that
 * kind. These cover credentials, persons, visitors, rights, zones, alarm zones, calendars,
 * schedules, points, object maps, attendance zones, CCTV devices and fingerprint devices. A new
 * kind needs a pair of properties, two constructions and two array entries in matching order.
 */
namespace Dratara.Racs.Application.Views.TreeView
{
    using Dratara.Application.Views.TreeView.Core.TreeNode;
    using Dratara.Application.Views.TreeView.Core;

    /// <summary>
    /// Содержит дерево узлов организации.
    /// </summary>
    public class OrganizationTreeNodes : TreeNodes
    {
        #region Construction

        /// <summary>
        /// Every node gets the same tree view, so all of them belong to the one tree built here.
        /// </summary>
        public OrganizationTreeNodes(IOrganizationTreeView treeView)
        {
            // Top root of the organization branch; it is the first array element.
            RootOrganizationsTreeNode = new RootOrganizationsTreeNodeView(treeView);
            // Plain node view rather than an assign view, unlike the second member of every later
            // pair.
            OrganizationAdminTreeNode = new OrganizationAdminTreeNodeView(treeView);
            // From here on each root node is constructed directly before the assign view of the
            // same kind.
            RootOrganizationCredentialsTreeNode = new RootOrganizationCredentialsTreeNodeView(treeView);
            OrganizationAccessCredentialTreeNode = new OrganizationAccessCredentialTreeNodeAssignView(treeView);
            RootOrganizationUserPersonsTreeNode = new RootOrganizationUserPersonsTreeNodeView(treeView);
            OrganizationAccessUserPersonTreeNode = new OrganizationAccessUserPersonTreeNodeAssignView(treeView);
            RootOrganizationUserVisitorsTreeNode = new RootOrganizationUserVisitorsTreeNodeView(treeView);
            OrganizationAccessUserVisitorTreeNode = new OrganizationAccessUserVisitorTreeNodeAssignView(treeView);
            RootOrganizationRightsTreeNode = new RootOrganizationRightsTreeNodeView(treeView);
            OrganizationAccessRightsTreeNode = new OrganizationAccessRightsTreeNodeAssignView(treeView);
            RootOrganizationZonesTreeNode = new RootOrganizationZonesTreeNodeView(treeView);
            OrganizationAccessZoneTreeNode = new OrganizationAccessZoneTreeNodeAssignView(treeView);
            RootOrganizationAlarmZonesTreeNode = new RootOrganizationAlarmZonesTreeNodeView(treeView);
            OrganizationAlarmZoneTreeNode = new OrganizationAlarmZoneTreeNodeAssignView(treeView);
            RootOrganizationCalendarsTreeNode = new RootOrganizationCalendarsTreeNodeView(treeView);
            OrganizationCalendarTreeNode = new OrganizationCalendarTreeNodeAssignView(treeView);
            RootOrganizationSchedulesTreeNode = new RootOrganizationSchedulesTreeNodeView(treeView);
            OrganizationScheduleTreeNode = new OrganizationScheduleTreeNodeAssignView(treeView);
            RootOrganizationPointsTreeNode = new RootOrganizationPointsTreeNodeView(treeView);
            OrganizationAccessPointTreeNode = new OrganizationAccessPointTreeNodeAssignView(treeView);
            RootOrganizationObjectMapsTreeNode = new RootOrganizationObjectMapsTreeNodeView(treeView);
            OrganizationObjectMapTreeNode = new OrganizationObjectMapTreeNodeAssignView(treeView);
            RootOrganizationAttendanceZonesTreeNode = new RootOrganizationAttendanceZonesTreeNodeView(treeView);
            OrganizationAttendanceZoneTreeNode = new OrganizationAttendanceZoneTreeNodeAssignView(treeView);
            RootOrganizationCctvDevicesTreeNode = new RootOrganizationCctvDevicesTreeNodeView(treeView);
            OrganizationCctvDeviceTreeNode = new OrganizationCctvDeviceTreeNodeAssignView(treeView);
            RootOrganizationFingerprintDevicesTreeNode = new RootOrganizationFingerprintDevicesTreeNodeView(treeView);
            OrganizationFingerprintDeviceTreeNode = new OrganizationFingerprintDeviceTreeNodeAssignView(treeView);
            // Lists the same instances as the properties, in constructor order, twenty-eight in
            // all. A node left out here would still be reachable through its property but not
            // through Nodes.
            _nodes = new IBaseTreeNodeView[] { RootOrganizationsTreeNode, OrganizationAdminTreeNode
                , RootOrganizationCredentialsTreeNode, OrganizationAccessCredentialTreeNode, RootOrganizationUserPersonsTreeNode, OrganizationAccessUserPersonTreeNode
                , RootOrganizationUserVisitorsTreeNode, OrganizationAccessUserVisitorTreeNode, RootOrganizationRightsTreeNode, OrganizationAccessRightsTreeNode 
                , RootOrganizationZonesTreeNode, OrganizationAccessZoneTreeNode, RootOrganizationAlarmZonesTreeNode, OrganizationAlarmZoneTreeNode
                , RootOrganizationCalendarsTreeNode, OrganizationCalendarTreeNode
                , RootOrganizationSchedulesTreeNode, OrganizationScheduleTreeNode, RootOrganizationPointsTreeNode, OrganizationAccessPointTreeNode, RootOrganizationObjectMapsTreeNode
                , OrganizationObjectMapTreeNode,RootOrganizationAttendanceZonesTreeNode, OrganizationAttendanceZoneTreeNode,
                RootOrganizationCctvDevicesTreeNode ,OrganizationCctvDeviceTreeNode,RootOrganizationFingerprintDevicesTreeNode, OrganizationFingerprintDeviceTreeNode};
        }

        #endregion

        #region Properties

        /// <summary>
        /// Возвращает все узлы.
        /// </summary>
        protected override IBaseTreeNodeView[] Nodes { get { return _nodes; } }

        /// <summary>
        /// Element 0 of the node array.
        /// </summary>
        public IRootOrganizationsTreeNodeView RootOrganizationsTreeNode { get; private set; }

        /// <summary>
        /// Element 1; the only non-assign view after the top root.
        /// </summary>
        public IOrganizationAdminTreeNodeView OrganizationAdminTreeNode { get; private set; }

        /// <summary>
        /// Root of the credentials pair, element 2.
        /// </summary>
        public IRootOrganizationCredentialsTreeNodeView RootOrganizationCredentialsTreeNode { get; private set; }

        /// <summary>
        /// Assign view paired with the credentials root.
        /// </summary>
        public IOrganizationAccessCredentialTreeNodeAssignView OrganizationAccessCredentialTreeNode { get; private set; }

        /// <summary>
        /// Root of the persons pair.
        /// </summary>
        public IRootOrganizationUserPersonsTreeNodeView RootOrganizationUserPersonsTreeNode { get; private set; }

        /// <summary>
        /// Assign view for persons.
        /// </summary>
        public IOrganizationAccessUserPersonTreeNodeAssignView OrganizationAccessUserPersonTreeNode { get; private set; }

        /// <summary>
        /// Root of the visitors pair.
        /// </summary>
        public IRootOrganizationUserVisitorsTreeNodeView RootOrganizationUserVisitorsTreeNode { get; private set; }

        /// <summary>
        /// Assign view for visitors.
        /// </summary>
        public IOrganizationAccessUserVisitorTreeNodeAssignView OrganizationAccessUserVisitorTreeNode { get; private set; }

        /// <summary>
        /// Root of the rights pair.
        /// </summary>
        public IRootOrganizationRightsTreeNodeView RootOrganizationRightsTreeNode { get; private set; }

        /// <summary>
        /// Assign view for access rights.
        /// </summary>
        public IOrganizationAccessRightsTreeNodeAssignView OrganizationAccessRightsTreeNode { get; private set; }

        /// <summary>
        /// Root of the zones pair.
        /// </summary>
        public IRootOrganizationZonesTreeNodeView RootOrganizationZonesTreeNode { get; private set; }

        /// <summary>
        /// Assign view for access zones.
        /// </summary>
        public IOrganizationAccessZoneTreeNodeAssignView OrganizationAccessZoneTreeNode { get; private set; }

        /// <summary>
        /// Root of the alarm-zones pair.
        /// </summary>
        public IRootOrganizationAlarmZonesTreeNodeView RootOrganizationAlarmZonesTreeNode { get; private set; }

        /// <summary>
        /// Assign view for alarm zones.
        /// </summary>
        public IOrganizationAlarmZoneTreeNodeAssignView OrganizationAlarmZoneTreeNode { get; private set; }

        /// <summary>
        /// Root of the calendars pair.
        /// </summary>
        public IRootOrganizationCalendarsTreeNodeView RootOrganizationCalendarsTreeNode { get; private set; }

        /// <summary>
        /// Assign view for calendars.
        /// </summary>
        public IOrganizationCalendarTreeNodeAssignView OrganizationCalendarTreeNode { get; private set; }

        /// <summary>
        /// Root of the schedules pair.
        /// </summary>
        public IRootOrganizationSchedulesTreeNodeView RootOrganizationSchedulesTreeNode { get; private set; }

        /// <summary>
        /// Assign view for schedules.
        /// </summary>
        public IOrganizationScheduleTreeNodeAssignView OrganizationScheduleTreeNode { get; private set; }

        /// <summary>
        /// Root of the points pair.
        /// </summary>
        public IRootOrganizationPointsTreeNodeView RootOrganizationPointsTreeNode { get; private set; }

        /// <summary>
        /// Assign view for access points.
        /// </summary>
        public IOrganizationAccessPointTreeNodeAssignView OrganizationAccessPointTreeNode { get; private set; }

        /// <summary>
        /// Root of the object-maps pair.
        /// </summary>
        public IRootOrganizationObjectMapsTreeNodeView RootOrganizationObjectMapsTreeNode { get; private set; }

        /// <summary>
        /// Assign view for object maps.
        /// </summary>
        public IOrganizationObjectMapTreeNodeAssignView OrganizationObjectMapTreeNode { get; private set; }

        /// <summary>
        /// Root of the attendance-zones pair.
        /// </summary>
        public IRootOrganizationAttendanceZonesTreeNodeView RootOrganizationAttendanceZonesTreeNode { get; private set; }

        /// <summary>
        /// Assign view for attendance zones.
        /// </summary>
        public IOrganizationAttendanceZoneTreeNodeAssignView OrganizationAttendanceZoneTreeNode { get; private set; }

        /// <summary>
        /// Root of the CCTV devices pair.
        /// </summary>
        public IRootOrganizationCctvDevicesTreeNodeView RootOrganizationCctvDevicesTreeNode { get; private set; }

        /// <summary>
        /// Assign view for CCTV devices.
        /// </summary>
        public IOrganizationCctvDeviceTreeNodeAssignView OrganizationCctvDeviceTreeNode { get; private set; }

        /// <summary>
        /// Root of the fingerprint devices pair, element 26.
        /// </summary>
        public IRootOrganizationFingerprintDevicesTreeNodeView RootOrganizationFingerprintDevicesTreeNode { get; private set; }

        /// <summary>
        /// Element 27, the last in the node array.
        /// </summary>
        public IOrganizationFingerprintDeviceTreeNodeAssignView OrganizationFingerprintDeviceTreeNode { get; private set; }

        #endregion
    }
}
