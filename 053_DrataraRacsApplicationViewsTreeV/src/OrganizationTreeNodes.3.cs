/*
 * Builds the organization tree. It starts with a root organizations node and an admin node,
 * followed by seventeen sections that each pair a root node with an assign view for one kind of
 * object, from credentials and user groups through doors, zones, schedules and maps to CCTV and
 * fingerprint devices. Every node is built against the same IOrganizationTreeView, kept in its own
 * property, and then gathered into _nodes, which the Nodes override returns. Adding a kind of
 * object means creating both of its nodes here and listing both in the array; otherwise Nodes will
 * not return them.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public partial class OrganizationTreeNodes : TreeNodes
    {
        /// <summary>
        /// The tree view is passed unchanged to all 36 node constructors, so every node is tied to
        /// the same instance.
        /// </summary>
        public OrganizationTreeNodes(IOrganizationTreeView treeView)
        {
            // The first pair holds the organizations root and the admin node, which is the only
            // second member built as a plain tree node view rather than an assign view.
            RootOrganizationsTreeNode = new RootOrganizationsTreeNodeView(treeView);
            OrganizationAdminTreeNode = new OrganizationAdminTreeNodeView(treeView);

            // From here on, each pair is a root node followed by an assign view for the same kind
            // of object, created in the same order the pairs appear in _nodes.
            RootOrganizationCredentialsTreeNode = new RootOrganizationCredentialsTreeNodeView(treeView);
            OrganizationAccessCredentialTreeNode = new OrganizationAccessCredentialTreeNodeAssignView(treeView);

            RootOrganizationCredentialAuthenticationFactorsTreeNode = new RootOrganizationCredentialAuthenticationFactorsTreeNodeView(treeView);
            OrganizationCredentialAuthenticationFactorTreeNode = new OrganizationCredentialAuthenticationFactorTreeNodeAssignView(treeView);
           
            RootOrganizationUserGroupsTreeNode = new RootOrganizationUserGroupsTreeNodeView(treeView);
            OrganizationAccessUserGroupTreeNode = new OrganizationAccessUserGroupTreeNodeAssignView(treeView);

            RootOrganizationUserPersonsTreeNode = new RootOrganizationUserPersonsTreeNodeView(treeView);
            OrganizationAccessUserPersonTreeNode = new OrganizationAccessUserPersonTreeNodeAssignView(treeView);

            RootOrganizationUserVisitorsTreeNode = new RootOrganizationUserVisitorsTreeNodeView(treeView);
            OrganizationAccessUserVisitorTreeNode = new OrganizationAccessUserVisitorTreeNodeAssignView(treeView);

            // The rights pair: its root and its assign view sit next to each other in the array,
            // like every other pair.
            RootOrganizationRightsTreeNode = new RootOrganizationRightsTreeNodeView(treeView);
            OrganizationAccessRightsTreeNode = new OrganizationAccessRightsTreeNodeAssignView(treeView);

            RootOrganizationDoorsTreeNode = new RootOrganizationDoorsTreeNodeView(treeView);
            OrganizationAccessDoorTreeNode = new OrganizationAccessDoorTreeNodeAssignView(treeView);

            RootOrganizationZonesTreeNode = new RootOrganizationZonesTreeNodeView(treeView);
            OrganizationAccessZoneTreeNode = new OrganizationAccessZoneTreeNodeAssignView(treeView);

            RootOrganizationAlarmZonesTreeNode = new RootOrganizationAlarmZonesTreeNodeView(treeView);
            OrganizationAlarmZoneTreeNode = new OrganizationAlarmZoneTreeNodeAssignView(treeView);

            RootOrganizationAutomationPointsTreeNode = new RootOrganizationAutomationPointsTreeNodeView(treeView);
            OrganizationAutomationPointTreeNode = new OrganizationAutomationPointTreeNodeAssignView(treeView);

            RootOrganizationCalendarsTreeNode = new RootOrganizationCalendarsTreeNodeView(treeView);
            OrganizationCalendarTreeNode = new OrganizationCalendarTreeNodeAssignView(treeView);

            RootOrganizationSchedulesTreeNode = new RootOrganizationSchedulesTreeNodeView(treeView);
            OrganizationScheduleTreeNode = new OrganizationScheduleTreeNodeAssignView(treeView);

            // RootOrganizationPointsTreeNodeView carries its own assign access points command, so
            // this root adds behaviour beyond the plain root nodes.
            RootOrganizationPointsTreeNode = new RootOrganizationPointsTreeNodeView(treeView);
            OrganizationAccessPointTreeNode = new OrganizationAccessPointTreeNodeAssignView(treeView);

            RootOrganizationObjectMapsTreeNode = new RootOrganizationObjectMapsTreeNodeView(treeView);
            OrganizationObjectMapTreeNode = new OrganizationObjectMapTreeNodeAssignView(treeView);

            // The attendance zone pair links this tree to objects that AttendanceZoneTreeNodes
            // also shows, but these are separate node instances.
            RootOrganizationAttendanceZonesTreeNode = new RootOrganizationAttendanceZonesTreeNodeView(treeView);
            OrganizationAttendanceZoneTreeNode = new OrganizationAttendanceZoneTreeNodeAssignView(treeView);

            RootOrganizationCctvDevicesTreeNode = new RootOrganizationCctvDevicesTreeNodeView(treeView);
            OrganizationCctvDeviceTreeNode = new OrganizationCctvDeviceTreeNodeAssignView(treeView);

            RootOrganizationFingerprintDevicesTreeNode = new RootOrganizationFingerprintDevicesTreeNodeView(treeView);
            OrganizationFingerprintDeviceTreeNode = new OrganizationFingerprintDeviceTreeNodeAssignView(treeView);

            // The order matters to anything that walks Nodes: each root comes before its child,
            // the pairs follow creation order, and there are 36 entries in all. Every property
            // must already be assigned, since the initializer copies their current values, and a
            // node created after this line would leave a null slot.
            _nodes = new IBaseTreeNodeView[]
            {
                RootOrganizationsTreeNode
		        , OrganizationAdminTreeNode
                , RootOrganizationCredentialsTreeNode
                , OrganizationAccessCredentialTreeNode
                , RootOrganizationCredentialAuthenticationFactorsTreeNode
                , OrganizationCredentialAuthenticationFactorTreeNode
                , RootOrganizationUserGroupsTreeNode
                , OrganizationAccessUserGroupTreeNode
                , RootOrganizationUserPersonsTreeNode
                , OrganizationAccessUserPersonTreeNode
                , RootOrganizationUserVisitorsTreeNode
                , OrganizationAccessUserVisitorTreeNode
                , RootOrganizationRightsTreeNode
                , OrganizationAccessRightsTreeNode
                , RootOrganizationDoorsTreeNode
                , OrganizationAccessDoorTreeNode
                , RootOrganizationZonesTreeNode
                , OrganizationAccessZoneTreeNode
                , RootOrganizationAlarmZonesTreeNode
                , OrganizationAlarmZoneTreeNode
                , RootOrganizationAutomationPointsTreeNode
                , OrganizationAutomationPointTreeNode
                , RootOrganizationCalendarsTreeNode
                , OrganizationCalendarTreeNode
                , RootOrganizationSchedulesTreeNode
                , OrganizationScheduleTreeNode
                , RootOrganizationPointsTreeNode
                , OrganizationAccessPointTreeNode
                , RootOrganizationObjectMapsTreeNode
                , OrganizationObjectMapTreeNode
                , RootOrganizationAttendanceZonesTreeNode
                , OrganizationAttendanceZoneTreeNode
                , RootOrganizationCctvDevicesTreeNode
                , OrganizationCctvDeviceTreeNode
                , RootOrganizationFingerprintDevicesTreeNode
                , OrganizationFingerprintDeviceTreeNode
            };
        }

        /// <summary>
        /// Returns the same array instance on every call rather than a copy, so a change to any
        /// slot is seen by all callers.
        /// </summary>
        protected override IBaseTreeNodeView[] Nodes
        {
            get { return _nodes; }
        }
    }
}
