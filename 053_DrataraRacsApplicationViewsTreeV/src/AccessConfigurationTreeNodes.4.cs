/*
 * Gathers typed references to many tree-node views on one object, and supplies the base TreeNodes
 * class with an untyped node array through the overridden Nodes property. Each view sits in an
 * auto-property typed by an interface rather than a concrete class. All but one of these
 * properties have a private setter, so only code inside this class can fill them, while any holder
 * of the instance can read them. A property that has not been assigned reads as null. Callers
 * reach a particular view by its named property; code that works through Nodes sees only the
 * IBaseTreeNodeView array.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Application.Views.TreeView.Common;
using Dratara.Application.Views.Core;
using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Common;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    /// Holds two views of its nodes: the named, interface-typed properties, and the
    /// IBaseTreeNodeView array returned by Nodes. Code that changes the set of nodes should keep
    /// the two in step. Neither the getter nor the properties keep them in step on their own.
    /// </summary>
    public class AccessConfigurationTreeNodes : TreeNodes
    {

        /// <summary>
        /// Overrides the protected member declared by TreeNodes, so any TreeNodes code that reads
        /// Nodes polymorphically gets this class's array instead of a base implementation. Because
        /// the override is protected, outside callers cannot read the array; they must use the
        /// typed properties.
        /// </summary>
        protected override Dratara.Application.Views.TreeView.Core.TreeNode.IBaseTreeNodeView[] Nodes
        {
            // Returns the stored array reference itself rather than a copy. A caller that writes
            // into an element therefore changes what later reads of Nodes see. If _nodes is null,
            // that null is passed through unchanged.
            get { return _nodes; }
        }
        /// <summary>
        /// Every property declared with a private setter can be assigned only by code inside
        /// AccessConfigurationTreeNodes. Changing one to a public or protected setter widens who
        /// may replace the view. Each auto-property starts as null, so a read before assignment
        /// yields null rather than throwing.
        /// </summary>
        public IRootSystemsTreeNodeView RootSystemTreeNode { get; private set; }

        /// <summary>
        /// Typed by the interface alone, so callers depend only on that interface's members. Any
        /// implementation may be assigned from inside the class without changing callers.
        /// </summary>
        public IOrganizationTreeNodeView OrganizationTreeNode { get; private set; }

        public IRootAccessUsersTreeNodeView RootAccessUsersTreeNode { get; private set; }

        public IRootAccessUserPersonsTreeNodeView RootAccessUserPersonsTreeNode { get; private set; }

        public IRootAccessUserVisitorsTreeNodeView RootAccessUserVisitorsTreeNode { get; private set; }

        public IRootAccessCredentialsTreeNodeView RootAccessCredentialsTreeNode { get; private set; }

        public IRootAccessPointsTreeNodeView RootAccessPointsTreeNode { get; private set; }

        public IRootAuthenticationPoliciesTreeNodeView RootAuthenticationPoliciesTreeNode { get; private set; }
        /// <summary>
        /// The property name leaves out part of its type's name; it is typed
        /// IRootCredentialAuthenticationFactorTypesTreeNodeView. Search by the type when tracing
        /// uses.
        /// </summary>
        public IRootCredentialAuthenticationFactorTypesTreeNodeView RootAuthenticationFactorTypesTreeNode { get; private set; }

        /// <summary>
        /// The property name and the type name differ here. The property is
        /// RootAccessZonesTreeNode, but its type is IRootAccessControllerZonesTreeNodeView. The
        /// same pattern appears for power supplies and alarm zones below.
        /// </summary>
        public IRootAccessControllerZonesTreeNodeView RootAccessZonesTreeNode { get; private set; }

        public IRootPerimeterZonesTreeNodeView RootPerimeterZonesTreeNode { get; private set; }

        public IRootAccessControllerPowerSuppliesTreeNodeView RootPowerSuppliesTreeNode { get; private set; }

        public IRootAccessControllerAlarmZonesTreeNodeView RootAlarmZonesTreeNode { get; private set; }

        /// <summary>
        /// These six root properties are declared without blank lines between them. Spacing carries
        /// no meaning in this file, so group members by their type names rather than by layout.
        /// </summary>
        public IRootAccessRightsTreeNodeView RootAccessRightsTreeNode { get; private set; }
        public IRootAccessRightsBasicTreeNodeView RootAccessRightsBasicTreeNode { get; private set; }
        public IRootAccessRightsAdvancedTreeNodeView RootAccessRightsAdvancedTreeNode { get; private set; }
        public IRootAccessRightsGroupsTreeNodeView RootAccessRightsGroupsTreeNode { get; private set; }
        public IRootCalendarsTreeNodeView RootCalendarsTreeNode { get; private set; }
        public IRootSchedulesTreeNodeView RootSchedulesTreeNode { get; private set; }

        public IRootFingerprintDevicesTreeNodeView RootFingerprintDevicesTreeNode { get; private set; }

        /// <summary>
        /// From here on, many type names come in pairs: a plural form ending in TreeNodeView and a
        /// singular form. Each member of a pair is a separate property with its own interface type.
        /// </summary>
        public IAccessCredentialTreeNodeView AccessCredentialTreeNode { get; private set; }
        public IAccessUserPersonTreeNodeView AccessUserPersonTreeNode { get; private set; }
        public IAccessUserVisitorTreeNodeView AccessUserVisitorTreeNode { get; private set; }
        public IAccessUserAssetTreeNodeView AccessUserAssetTreeNode { get; private set; }
        /// <summary>
        /// The singular credential properties in this group are typed by interfaces ending in
        /// AssignView. Their plural counterparts end in TreeNodeView. So the two members of a pair
        /// are distinct types, and neither can be assigned where the other is expected.
        /// </summary>
        public IAccessUserAssetCredentialTreeNodeAssignView AccessUserAssetCredentialTreeNode { get; private set; }
        public IAccessUserPersonCredentialTreeNodeAssignView AccessUserPersonCredentialTreeNode { get; private set; }
        public IAccessUserAssetCredentialsTreeNodeView AccessUserAssetCredentialsTreeNode { get; private set; }
        public IAccessUserPersonCredentialsTreeNodeView AccessUserPersonCredentialsTreeNode { get; private set; }
        public IAccessUserGroupCredentialsTreeNodeView AccessUserGroupCredentialsTreeNode { get; private set; }
        public IAccessUserGroupCredentialTreeNodeAssignView AccessUserGroupCredentialTreeNode { get; private set; }
        public IAccessUserVisitorCredentialTreeNodeAssignView AccessUserVisitorCredentialTreeNode { get; private set; }
        public IAccessUserVisitorCredentialsTreeNodeView AccessUserVisitorCredentialsTreeNode { get; private set; }
        public IAccessUserGroupTreeNodeView AccessUserGroupTreeNode { get; private set; }
        public IAccessRightsTreeNodeView AccessRightsTreeNode { get; private set; }
        public IAccessRightsGroupTreeNodeView AccessRightsGroupTreeNode { get; private set; }
        public IAccessRightsNegativeRulesTreeNodeView AccessRightsNegativeRulesTreeNode { get; private set; }
        public IAccessRightsPositiveRulesTreeNodeView AccessRightsPositiveRulesTreeNode { get; private set; }
        public IAccessPositiveRuleTreeNodeView AccessPositiveRuleTreeNode { get; private set; }
        public IAccessNegativeRuleTreeNodeView AccessNegativeRuleTreeNode { get; private set; }

        /// <summary>
        /// The access point properties start here. Each feature (doors, credential data inputs,
        /// inputs, outputs, function keys) has a plural and a singular property. Door and
        /// credential data input are the singular ones typed by an AssignView interface.
        /// </summary>
        public IAccessPointTreeNodeView AccessPointTreeNode { get; private set; }

        public IAccessPointDoorsTreeNodeView AccessPointDoorsTreeNode { get; private set; }
        public IAccessPointAccessDoorTreeNodeAssignView AccessPointAccessDoorTreeNode { get; private set; }
        public IAccessPointCredentialDataInputTreeNodeAssignView AccessPointCredentialDataInputTreeNode { get; private set; }
        public IAccessPointCredentialDataInputsTreeNodeView AccessPointCredentialDataInputsTreeNode { get; private set; }
        public IAccessPointInputsTreeNodeView AccessPointInputsTreeNode { get; private set; }
        public IAccessPointInputTreeNodeView AccessPointInputTreeNode { get; private set; }
        public IAccessPointOutputsTreeNodeView AccessPointOutputsTreeNode { get; private set; }
        public IAccessPointOutputTreeNodeView AccessPointOutputTreeNode { get; private set; }
        public IAccessPointFunctionKeysTreeNodeView AccessPointFunctionKeysTreeNode { get; private set; }
        public IAccessPointFunctionKeyTreeNodeView AccessPointFunctionKeyTreeNode { get; private set; }

        /// <summary>
        /// Two separate root properties exist for automation points, each with its own interface
        /// type. Assigning one has no effect on the other.
        /// </summary>
        public IRootAccessControllerAutomationPointsTreeNodeView RootAccessControllerAutomationPointsTreeNode { get; private set; }

        public IRootAutomationPointsTreeNodeView RootAutomationPointsTreeNode { get; private set; }

        public IAutomationPointTreeNodeView AutomationPointTreeNode { get; private set; }
        public IAutomationPointInputsTreeNodeView AutomationPointInputsTreeNode { get; private set; }
        public IAutomationPointInputTreeNodeView AutomationPointInputTreeNode { get; private set; }
        public IAutomationPointOutputsTreeNodeView AutomationPointOutputsTreeNode { get; private set; }
        public IAutomationPointOutputTreeNodeView AutomationPointOutputTreeNode { get; private set; }
        public IAutomationPointFunctionKeysTreeNodeView AutomationPointFunctionKeysTreeNode { get; private set; }
        public IAutomationPointFunctionKeyTreeNodeView AutomationPointFunctionKeyTreeNode { get; private set; }

        /// <summary>
        /// Function key and control command properties for doors, alarm zones, access points and
        /// automation points are interleaved from here. Look them up by type name, not by position.
        /// </summary>
        public IAutomationPointGroupTreeNodeView AutomationPointGroupTreeNode { get; private set; }
        public IAccessDoorFunctionKeysTreeNodeView AccessDoorFunctionKeysTreeNode { get; private set; }
        public IAccessDoorFunctionKeyTreeNodeView AccessDoorFunctionKeyTreeNode { get; private set; }
        public IAlarmZoneFunctionKeysTreeNodeView AlarmZoneFunctionKeysTreeNode { get; private set; }
        public IAlarmZoneFunctionKeyTreeNodeView AlarmZoneFunctionKeyTreeNode { get; private set; }
        public IAccessPointControlCommandsTreeNodeView AccessPointControlCommandsTreeNode { get; private set; }
        public IAccessPointControlCommandTreeNodeView AccessPointControlCommandTreeNode { get; private set; }
        /// <summary>
        /// The singular automation point control command property is declared before its plural
        /// form, the reverse of neighbouring pairs. Declaration order has no effect on behaviour.
        /// </summary>
        public IAutomationPointControlCommandTreeNodeView AutomationPointControlCommandTreeNode { get; private set; }
        public IAutomationPointControlCommandsTreeNodeView AutomationPointControlCommandsTreeNode { get; private set; }
        public IAccessDoorControlCommandsTreeNodeView AccessDoorControlCommandsTreeNode { get; private set; }
        public IAccessDoorControlCommandTreeNodeView AccessDoorControlCommandTreeNode { get; private set; }
        public IAlarmZoneControlCommandsTreeNodeView AlarmZoneControlCommandsTreeNode { get; private set; }

        public IAlarmZoneControlCommandTreeNodeView AlarmZoneControlCommandTreeNode { get; private set; }
        /// <summary>
        /// The access door node and its door group, inputs and outputs properties follow. The
        /// door's function keys and control commands are declared further up.
        /// </summary>
        public IAccessDoorTreeNodeView AccessDoorTreeNode { get; private set; }

        public IAccessDoorGroupTreeNodeView AccessDoorGroupTreeNode { get; private set; }
        public IAccessDoorInputsTreeNodeView AccessDoorInputsTreeNode { get; private set; }
        public IAccessDoorInputTreeNodeView AccessDoorInputTreeNode { get; private set; }
        public IAccessDoorOutputsTreeNodeView AccessDoorOutputsTreeNode { get; private set; }
        public IAccessDoorOutputTreeNodeView AccessDoorOutputTreeNode { get; private set; }

        /// <summary>
        /// Access zone properties cover function keys, control commands, inputs and outputs. Then
        /// come the zone itself and its entry, exit and internal points. The zone's access point is
        /// the one typed by an AssignView interface.
        /// </summary>
        public IAccessZoneFunctionKeysTreeNodeView AccessZoneFunctionKeysTreeNode { get; private set; }
        public IAccessZoneFunctionKeyTreeNodeView AccessZoneFunctionKeyTreeNode { get; private set; }
        public IAccessZoneControlCommandsTreeNodeView AccessZoneControlCommandsTreeNode { get; private set; }
        public IAccessZoneControlCommandTreeNodeView AccessZoneControlCommandTreeNode { get; private set; }
        public IAccessZoneInputsTreeNodeView  AccessZoneInputsTreeNode { get; private set; }
        public IAccessZoneInputTreeNodeView AccessZoneInputTreeNode { get; private set; }
        public IAccessZoneOutputsTreeNodeView AccessZoneOutputsTreeNode { get; private set; }
        public IAccessZoneOutputTreeNodeView AccessZoneOutputTreeNode { get; private set; }
        public IAccessZoneTreeNodeView AccessZoneTreeNode { get; private set; }
        public IAccessZoneEntryPointsTreeNodeView AccessZoneEntryPointsTreeNode { get; private set; }
        public IAccessZoneExitPointsTreeNodeView AccessZoneExitPointsTreeNode { get; private set; }
        public IAccessZoneInternalPointsTreeNodeView AccessZoneInternalPointsTreeNode { get; private set; }
        public IAccessZoneAccessPointTreeNodeAssignView AccessZoneAccessPointTreeNode { get; private set; }

        /// <summary>
        /// Perimeter zones repeat the entry, exit and internal points layout of access zones but
        /// use their own interface types. A perimeter zone view cannot be stored in an access zone
        /// property, or the reverse.
        /// </summary>
        public IPerimeterZoneTreeNodeView PerimeterZoneTreeNode { get; private set; }
        public IPerimeterZoneEntryPointsTreeNodeView PerimeterZoneEntryPointsTreeNode { get; private set; }
        public IPerimeterZoneExitPointsTreeNodeView PerimeterZoneExitPointsTreeNode { get; private set; }
        public IPerimeterZoneInternalPointsTreeNodeView PerimeterZoneInternalPointsTreeNode { get; private set; }
        public IPerimeterZoneAccessPointTreeNodeAssignView PerimeterZoneAccessPointTreeNode { get; private set; }

        /// <summary>
        /// Power supply properties follow the same pattern as the other hardware groups: function
        /// keys, control commands, inputs and outputs in plural and singular form, plus an
        /// AssignView access point property.
        /// </summary>
        public IPowerSupplyFunctionKeysTreeNodeView PowerSupplyFunctionKeysTreeNode { get; private set; }
        public IPowerSupplyFunctionKeyTreeNodeView PowerSupplyFunctionKeyTreeNode { get; private set; }
        public IPowerSupplyControlCommandsTreeNodeView PowerSupplyControlCommandsTreeNode { get; private set; }
        public IPowerSupplyControlCommandTreeNodeView PowerSupplyControlCommandTreeNode { get; private set; }
        public IPowerSupplyInputsTreeNodeView PowerSupplyInputsTreeNode { get; private set; }
        public IPowerSupplyInputTreeNodeView PowerSupplyInputTreeNode { get; private set; }
        public IPowerSupplyOutputsTreeNodeView PowerSupplyOutputsTreeNode { get; private set; }
        public IPowerSupplyOutputTreeNodeView PowerSupplyOutputTreeNode { get; private set; }
        public IPowerSupplyTreeNodeView PowerSupplyTreeNode { get; private set; }
        public IPowerSupplyAccessPointTreeNodeAssignView PowerSupplyAccessPointTreeNode { get; private set; }
        //MainBoard
        public IMainBoardFunctionKeysTreeNodeView MainBoardFunctionKeysTreeNode { get; private set; }
        /// <summary>
        /// The main board group mirrors the power supply group member for member, apart from its
        /// root property.
        /// </summary>
        public IMainBoardFunctionKeyTreeNodeView MainBoardFunctionKeyTreeNode { get; private set; }
        public IMainBoardControlCommandsTreeNodeView MainBoardControlCommandsTreeNode { get; private set; }
        public IMainBoardControlCommandTreeNodeView MainBoardControlCommandTreeNode { get; private set; }
        public IMainBoardInputsTreeNodeView MainBoardInputsTreeNode { get; private set; }
        public IMainBoardInputTreeNodeView MainBoardInputTreeNode { get; private set; }
        public IMainBoardOutputsTreeNodeView MainBoardOutputsTreeNode { get; private set; }
        public IMainBoardOutputTreeNodeView MainBoardOutputTreeNode { get; private set; }
        /// <summary>
        /// The root main board property breaks the naming pattern of its group. It is called
        /// MainBoardRootTreeNode and is typed IRootAccessControllerMainBoardTreeNodeView.
        /// </summary>
        public IRootAccessControllerMainBoardTreeNodeView MainBoardRootTreeNode { get; private set; }
        public IMainBoardAccessPointTreeNodeAssignView MainBoardAccessPointTreeNode { get; private set; }

        public IAlarmZoneTreeNodeView AlarmZoneTreeNode { get; private set; }
        /// <summary>
        /// Named ArmingPointsTreeNode without the alarm zone prefix that its type
        /// IAlarmZoneArmingPointsTreeNodeView and its neighbours carry.
        /// </summary>
        public IAlarmZoneArmingPointsTreeNodeView ArmingPointsTreeNode { get; private set; }
        public IAlarmZoneArmingPointsAccessPointTreeNodeAssignView AlarmZoneArmingPointsAccessPointTreeNode { get; private set; }
        public IAlarmZoneInputsTreeNodeView AlarmZoneInputsTreeNode { get; private set; }
        public IAlarmZoneInputTreeNodeView AlarmZoneInputTreeNode { get; private set; }
        public IAlarmZoneOutputsTreeNodeView AlarmZoneOutputsTreeNode { get; private set; }
        public IAlarmZoneOutputTreeNodeView AlarmZoneOutputTreeNode { get; private set; }

        public IAuthenticationPolicyTreeNodeView AuthenticationPolicyTreeNode { get; private set; }
        /// <summary>
        /// The property name leaves out the Credential prefix of its type
        /// ICredentialAuthenticationFactorTypeTreeNodeView.
        /// </summary>
        public ICredentialAuthenticationFactorTypeTreeNodeView AuthenticationFactorTypeTreeNode { get; private set; }

        public ICalendarTreeNodeView CalendarTreeNode { get; private set; }
        public IScheduleTreeNodeView ScheduleTreeNode { get; private set; }
        public ISpecialEventTreeNodeView SpecialEventTreeNode { get; private set; }
        public IFingerprintDeviceTreeNodeView FingerprintDeviceTreeNode { get; private set; }

        /// <summary>
        /// This is the only property here with a public setter. Any code holding the instance can
        /// replace or clear it, while every other view can be assigned only from inside this class.
        /// Code that caches it should expect the reference to change.
        /// </summary>
        public ICredentialAuthenticationFactorTreeNodeView CredentialAuthenticationFactorTreeNode { get; set; }
        public IRootNetworksTreeNodeView RootNetworksTreeNode { get; private set; }


        public INetworkTreeNodeView NetworkTreeNode { get; private set; }

        /// <summary>
        /// The controller properties below mostly alternate between a root property for a category
        /// and a singular property for one item of it. Examples are doors, readers, inputs,
        /// displays, function keys, outputs, control commands and devices.
        /// </summary>
        public IAccessControllerTreeNodeView AccessControllerTreeNode { get; private set; }

        public IRootAccessControllerPointsTreeNodeView RootAccessControllerPointsTreeNode { get; private set; }

        public IRootAccessControllerDoorsTreeNodeView RootAccessControllerDoorsTreeNode { get; private set; }

        public IRootAccessControllerReadersTreeNodeView RootAccessControllerReadersTreeNode { get; private set; }

        public ICredentialDataInputTreeNodeView CredentialDataInputTreeNode { get; private set; }

        public IRootAccessControllerInputsTreeNodeView RootAccessControllerInputsTreeNode { get; private set; }

        public IInputTreeNodeView InputTreeNode { get; private set; }

        public IRootAccessControllerDisplaysTreeNodeView RootAccessControllerDisplaysTreeNode { get; private set; }

        public IDisplayTreeNodeView DisplayTreeNode { get; private set; }

        /// <summary>
        /// Display lines sit one level further down than displays, with their own root and item
        /// properties. The Root prefix therefore does not always mean a category directly under the
        /// controller.
        /// </summary>
        public IRootDisplayLineTreeNodeView RootDisplayLineTreeNode { get; private set; }

        public IDisplayLineTreeNodeView DisplayLineTreeNode { get; private set; }

        public IRootAccessControllerFunctionKeysTreeNodeView RootAccessControllerFunctionKeysTreeNode { get; private set; }

        public IFunctionKeyTreeNodeView FunctionKeyTreeNode { get; private set; }

        public IRootAccessControllerOutputsTreeNodeView RootAccessControllerOutputsTreeNode { get; private set; }

        public IOutputTreeNodeView OutputTreeNode { get; private set; }

        public IRootAccessControllerControlCommandsTreeNodeView RootAccessControllerControlCommandsTreeNode { get; private set; }

        public IControlCommandTreeNodeView ControlCommandTreeNode { get; private set; }

        public IRootAccessControllerDevicesTreeNodeView RootAccessControllerDevicesTreeNode { get; private set; }

        public IDeviceTreeNodeView DeviceTreeNode { get; private set; }

        /// <summary>
        /// The device object property stands alone, with no matching root or plural property of its
        /// own.
        /// </summary>
        public IDeviceObjectTreeNodeView DeviceObjectTreeNode { get; private set; }

        /// <summary>
        /// Composite commands have a root and an item property. Each command then has separate
        /// plural properties for remote commands and control commands, each with a singular
        /// counterpart.
        /// </summary>
        public IRootCompositeCommandsTreeNodeView RootCompositeCommandsTreeNode { get; private set; }

        public ICompositeCommandTreeNodeView CompositeCommandTreeNode { get; private set; }

        public ICompositeCommandRemoteCommandsTreeNodeView CompositeCommandRemoteCommandsTreeNode { get; private set; }

        public ICompositeCommandControlCommandsTreeNodeView CompositeCommandControlCommandsTreeNode { get; private set; }

        public ICompositeCommandRemoteCommandTreeNodeView CompositeCommandRemoteCommandTreeNode { get; private set; }

        public ICompositeCommandControlCommandTreeNodeView CompositeCommandControlCommandTreeNode { get; private set; }

        /// <summary>
        /// Virtual controllers and their devices use the same root and item pattern, with distinct
        /// interface types at each level.
        /// </summary>
        public IRootVirtualControllersTreeNodeView RootVirtualControllersTreeNode { get; private set; }

        public IVirtualControllerTreeNodeView VirtualControllerTreeNode { get; private set; }

        public IRootVirtualControllerDevicesTreeNodeView RootVirtualControllerDevicesTreeNode { get; private set; }

        public IVirtualControllerDeviceTreeNodeView VirtualControllerDeviceTreeNode { get; private set; }

        /// <summary>
        /// The point-of-sale terminal group includes a feeder property, which has no root property
        /// of its own here.
        /// </summary>
        public IRootPosTerminalsTreeNodeView RootPosTerminalsTreeNode { get; private set; }

        public IPosTerminalTreeNodeView PosTerminalTreeNode { get; private set; }
        public IFeederTreeNodeView FeederTreeNode { get; private set; }

        /// <summary>
        /// The two families of virtual terminals each have their own root and item properties. The
        /// function key, input and output properties that follow are shared names not tied to
        /// either family.
        /// </summary>
        public IRootHireVirtualTerminalsTreeNodeView RootHireVirtualTerminalsTreeNode { get; private set; }

        public IHireVirtualTerminalTreeNodeView HireVirtualTerminalTreeNode { get; private set; }
        public IRootIntegraVirtualTerminalsTreeNodeView RootIntegraVirtualTerminalsTreeNode { get; private set; }

        public IIntegraVirtualTerminalTreeNodeView IntegraVirtualTerminalTreeNode { get; private set; }

        public IVirtualTerminalFunctionKeysTreeNodeView VirtualTerminalFunctionKeysTreeNode { get; private set; }

        public IVirtualTerminalFunctionKeyTreeNodeView VirtualTerminalFunctionKeyTreeNode { get; private set; }

        public IVirtualTerminalInputsTreeNodeView VirtualTerminalInputsTreeNode { get; private set; }
        public IVirtualTerminalInputTreeNodeView VirtualTerminalInputTreeNode { get; private set; }
        public IVirtualTerminalOutputsTreeNodeView VirtualTerminalOutputsTreeNode { get; private set; }
        /// <summary>
        /// The last property closes the virtual terminal group. Any new view added to the class is
        /// not exposed through the Nodes array unless _nodes is also updated to include it.
        /// </summary>
        public IVirtualTerminalOutputTreeNodeView VirtualTerminalOutputTreeNode { get; private set; }
    }
}
