/*
 * Builds a fixed set of tree-node view objects for a configuration tree and exposes each one
 * twice: through its own typed property and through one flat array. Each view is created in the
 * single constructor from the same IAccessConfigurationTreeView argument, so all nodes share one
 * tree view. The properties are filled first; the constructor then reads their current values into
 * _nodes, and the overridden Nodes property returns that array to the TreeNodes base type as
 * IBaseTreeNodeView. The typed properties give direct access to one node kind, while Nodes gives
 * the whole set as one sequence. A node kind appears in Nodes only if it is both constructed and
 * listed in the array.
 */
using Dratara.Application.Views.TreeView.Common;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Racs.Application.Views.TreeView.Common;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    ///     Базовый набор узлов однго уровня для древовидной структуры контроллеров системы контроля управления доступом.
    /// </summary>
    public class AccessConfigurationTreeNodes : TreeNodes
    {
        /// <summary>
        /// Holds the node views in the order that Nodes exposes them. It is readonly and assigned
        /// once, at the end of the constructor, after all properties are set. Nodes returns this
        /// same array instance rather than a copy, so a write to an element through Nodes would
        /// change what later reads of Nodes see. Each element is a reference taken from a property
        /// at construction time; the array does not follow a property that is reassigned
        /// afterwards.
        /// </summary>
        private readonly IBaseTreeNodeView[] _nodes;

        /// <summary>Конструктор класса.</summary>
        public AccessConfigurationTreeNodes(IAccessConfigurationTreeView treeView)
        {
            // Each line below creates one view and assigns it to a get-only auto-property, which
            // C# allows only here in the constructor. If an assignment is removed, the property
            // stays null and the array initializer at the end stores null in that slot. This first
            // node is also the first array element, so _nodes[0] is RootSystemTreeNode and
            // _nodes[1] is OrganizationTreeNode.
            RootSystemTreeNode = new RootSystemsTreeNodeView(treeView);
            // The organization node is placed second in the array, directly after the system root,
            // matching its creation order.
            OrganizationTreeNode = new OrganizationTreeNodeView(treeView);
            // Starts the access-user root groups. Creation order here matches the array for these
            // lines: users, user groups, persons, visitors, assets, then credentials, which are
            // elements 2 through 7 of _nodes.
            RootAccessUsersTreeNode = new RootAccessUsersTreeNodeView(treeView);
            // The user-groups root is separate from the four RootAccessUserGroups…Group nodes
            // created near the end; those four are listed last in the array, not beside this one.
            RootAccessUserGroupsTreeNode = new RootAccessUserGroupsTreeNodeView(treeView);
            RootAccessUserPersonsTreeNode = new RootAccessUserPersonsTreeNodeView(treeView);
            RootAccessUserVisitorsTreeNode = new RootAccessUserVisitorsTreeNodeView(treeView);
            // The asset root is created like the others from the shared tree view; its matching
            // item node, AccessUserAssetTreeNode, is created further down with the other
            // single-item user nodes.
            RootAccessUserAssetsTreeNode = new RootAccessUserAssetsTreeNodeView(treeView);
            // The credentials root is element 7 of the array. The next element in the array is not
            // the doors root created on the following line but RootAccessControllersTreeNode,
            // which is created later.
            RootAccessCredentialsTreeNode = new RootAccessCredentialsTreeNodeView(treeView);
            // The doors root is created before the controllers root, yet in the array it follows
            // RootAccessControllersTreeNode. The array order is set only by the initializer at the
            // end, not by the order of these assignments.
            RootAccessDoorsTreeNode = new RootAccessDoorsTreeNodeView(treeView);
            // The access-points root follows the doors root both here and in the array; its item
            // node AccessPointTreeNode is created much further down.
            RootAccessPointsTreeNode = new RootAccessPointsTreeNodeView(treeView);
            // The authentication-policies root pairs with AuthenticationPolicyTreeNode, which is
            // created in the block with calendars and schedules.
            RootAuthenticationPoliciesTreeNode = new RootAuthenticationPoliciesTreeNodeView(treeView);
            // The class here is RootCredentialAuthenticationFactorTypesTreeNodeView while the
            // property is RootAuthenticationFactorTypesTreeNode; the property's interface type,
            // IRootCredentialAuthenticationFactorTypesTreeNodeView, is what ties them, so a search
            // by property name alone will not find the class.
            RootAuthenticationFactorTypesTreeNode = new RootCredentialAuthenticationFactorTypesTreeNodeView(treeView);
            // Created after the points, policies and factor-type roots, but listed in the array
            // directly after the credentials root and before the doors root. A change to one of
            // these orders does not change the other.
            RootAccessControllersTreeNode = new RootAccessControllersTreeNodeView(treeView);
            // The class name carries "AccessController" while the property is
            // RootAccessZonesTreeNode; its item node is AccessZoneTreeNode, created in the
            // access-zone block further down.
            RootAccessZonesTreeNode = new RootAccessControllerZonesTreeNodeView(treeView);
            // The perimeter root pairs with PerimeterZoneTreeNode and its entry, exit and internal
            // point groups, created in their own block below.
            RootPerimeterZonesTreeNode = new RootPerimeterZonesTreeNodeView(treeView);

            // Assigns RootAccessControllerPowerSuppliesTreeNodeView to RootPowerSuppliesTreeNode,
            // whose interface is IRootAccessControllerPowerSuppliesTreeNodeView; the item node
            // PowerSupplyTreeNode and its sub-groups are created in the power-supply block.
            RootPowerSuppliesTreeNode = new RootAccessControllerPowerSuppliesTreeNodeView(treeView);

            // Like the two lines above, the class name has the "AccessController" prefix and the
            // property does not; the alarm-zone item node and its arming-point nodes are created
            // just after the access-rights rule nodes.
            RootAlarmZonesTreeNode = new RootAccessControllerAlarmZonesTreeNodeView(treeView);
            // Begins the four access-rights roots: general, basic, advanced and groups, created
            // and listed in the array in the same order.
            RootAccessRightsTreeNode = new RootAccessRightsTreeNodeView(treeView);
            // RootAccessRightsBasicTreeNode is the one property of this group with a protected
            // setter, so a derived type can replace it after construction; the array would keep
            // the instance created here.
            RootAccessRightsBasicTreeNode = new RootAccessRightsBasicTreeNodeView(treeView);
            RootAccessRightsAdvancedTreeNode = new RootAccessRightsAdvancedTreeNodeView(treeView);
            // The class is RootAccessRightsGroupsesTreeNodeView and the property is typed
            // IRootAccessRightsGroupsTreeNodeView; the class must implement that interface for
            // this assignment to compile.
            RootAccessRightsGroupsTreeNode = new RootAccessRightsGroupsesTreeNodeView(treeView);
            // The calendars and schedules roots pair with CalendarTreeNode, ScheduleTreeNode and
            // SpecialEventTreeNode, created in the policy and calendar block below.
            RootCalendarsTreeNode = new RootCalendarsTreeNodeView(treeView);
            RootSchedulesTreeNode = new RootSchedulesTreeNodeView(treeView);
            // The fingerprint-devices root is created before the visit-zones root and sits in the
            // same place in the array.
            RootFingerprintDevicesTreeNode = new RootFingerprintDevicesTreeNodeView(treeView);
            // The visit-zones root closes the run of root groups that open the array; its item
            // node VisitZoneTreeNode and point groups are created near the end of the constructor.
            RootVisitZonesTreeNode = new RootVisitZonesTreeNodeView(treeView);

            // From here the single-item user and credential nodes are created; in the array they
            // follow RootVisitZonesTreeNode in this same order.
            AccessCredentialTreeNode = new AccessCredentialTreeNodeView(treeView);

            // Person, visitor, asset and group item nodes are created one after another and sit
            // together in the array directly after AccessCredentialTreeNode.
            AccessUserPersonTreeNode = new AccessUserPersonTreeNodeView(treeView);
            AccessUserVisitorTreeNode = new AccessUserVisitorTreeNodeView(treeView);
            AccessUserAssetTreeNode = new AccessUserAssetTreeNodeView(treeView);
            AccessUserGroupTreeNode = new AccessUserGroupTreeNodeView(treeView);
            // The credential nodes come in two kinds: classes ending in TreeNodeAssignView, here
            // for assets and persons, and plural TreeNodeView groups on the next lines. Each
            // assign view is stored in a property typed with the matching …TreeNodeAssignView
            // interface.
            AccessUserAssetCredentialTreeNode = new AccessUserAssetCredentialTreeNodeAssignView(treeView);
            AccessUserPersonCredentialTreeNode = new AccessUserPersonCredentialTreeNodeAssignView(treeView);
            // The asset and person credential groups follow the two assign views both here and in
            // the array.
            AccessUserAssetCredentialsTreeNode = new AccessUserAssetCredentialsTreeNodeView(treeView);
            AccessUserPersonCredentialsTreeNode = new AccessUserPersonCredentialsTreeNodeView(treeView);
            AccessUserVisitorCredentialsTreeNode = new AccessUserVisitorCredentialsTreeNodeView(treeView);
            // For visitors the group is created before the assign view, the reverse of the asset
            // and person pairs above; the array keeps this order too, so VisitorCredentials
            // precedes VisitorCredential.
            AccessUserVisitorCredentialTreeNode = new AccessUserVisitorCredentialTreeNodeAssignView(treeView);

            // Access-rights item nodes: the rights node, the rights-group node, the negative and
            // positive rule groups, and then the single positive and negative rule nodes, listed
            // in the array in this order.
            AccessRightsTreeNode = new AccessRightsTreeNodeView(treeView);
            AccessRightsGroupTreeNode = new AccessRightsGroupTreeNodeView(treeView);
            // The negative rules group is created before the positive one; the single-rule nodes
            // on the next lines are created positive first, and the array keeps both orders.
            AccessRightsNegativeRulesTreeNode = new AccessRightsNegativeRulesTreeNodeView(treeView);
            AccessRightsPositiveRulesTreeNode = new AccessRightsPositiveRulesTreeNodeView(treeView);
            // The positive and negative single-rule nodes close the access-rights block; in the
            // array the alarm-zone node follows them directly.
            AccessPositiveRuleTreeNode = new AccessPositiveRuleTreeNodeView(treeView);
            AccessNegativeRuleTreeNode = new AccessNegativeRuleTreeNodeView(treeView);

            // The alarm-zone item node and its arming-point nodes are created together; in the
            // array they sit directly after AccessNegativeRuleTreeNode and before
            // AccessPointTreeNode.
            AlarmZoneTreeNode = new AlarmZoneTreeNodeView(treeView);
            // The class is AlarmZoneArmingPointsTreeNodeView while the property is the shorter
            // ArmingPointsTreeNode, typed IAlarmZoneArmingPointsTreeNodeView.
            ArmingPointsTreeNode = new AlarmZoneArmingPointsTreeNodeView(treeView);
            // An assign view stored in a property typed
            // IAlarmZoneArmingPointsAccessPointTreeNodeAssignView; it follows ArmingPointsTreeNode
            // in the array.
            AlarmZoneArmingPointsAccessPointTreeNode = new AlarmZoneArmingPointsAccessPointTreeNodeAssignView(treeView);

            // The access-point item node is created on its own here; its sub-nodes for doors,
            // credential inputs, inputs, outputs, function keys and control commands are created
            // further down.
            AccessPointTreeNode = new AccessPointTreeNodeView(treeView);

            // The policy, factor-type, calendar, schedule, special-event, factor and
            // fingerprint-device item nodes are created in this block and listed together in the
            // array after AccessPointTreeNode.
            AuthenticationPolicyTreeNode = new AuthenticationPolicyTreeNodeView(treeView);
            // The class CredentialAuthenticationFactorTypeTreeNodeView is stored in
            // AuthenticationFactorTypeTreeNode, typed
            // ICredentialAuthenticationFactorTypeTreeNodeView; the property name drops the
            // "Credential" prefix.
            AuthenticationFactorTypeTreeNode = new CredentialAuthenticationFactorTypeTreeNodeView(treeView);
            CalendarTreeNode = new CalendarTreeNodeView(treeView);
            ScheduleTreeNode = new ScheduleTreeNodeView(treeView);
            SpecialEventTreeNode = new SpecialEventTreeNodeView(treeView);
            // Created before FingerprintDeviceTreeNode but listed after it in the array; this
            // node's property also has a public setter, unlike its neighbours.
            CredentialAuthenticationFactorTreeNode = new CredentialAuthenticationFactorTreeNodeView(treeView);
            FingerprintDeviceTreeNode = new FingerprintDeviceTreeNodeView(treeView);

            // Access-point sub-nodes. In the array the door assign view is followed by
            // AccessPointDoorsTreeNode, not by the credential-input assign view created on the
            // next line.
            AccessPointAccessDoorTreeNode = new AccessPointAccessDoorTreeNodeAssignView(treeView);
            AccessPointCredentialDataInputTreeNode = new AccessPointCredentialDataInputTreeNodeAssignView(treeView);
            // The credential-input group follows its assign view in the array as well, and both
            // come after the doors group.
            AccessPointCredentialDataInputsTreeNode = new AccessPointCredentialDataInputsTreeNodeView(treeView);
            AccessPointDoorsTreeNode = new AccessPointDoorsTreeNodeView(treeView);
            // Inputs, outputs and function keys of the access point are created as group–item
            // pairs and listed in that same order in the array.
            AccessPointInputsTreeNode = new AccessPointInputsTreeNodeView(treeView);
            AccessPointInputTreeNode = new AccessPointInputTreeNodeView(treeView);
            AccessPointOutputsTreeNode = new AccessPointOutputsTreeNodeView(treeView);
            AccessPointOutputTreeNode = new AccessPointOutputTreeNodeView(treeView);
            // The function-key pair of the access point ends its run in the array; the next array
            // elements are the automation-point roots.
            AccessPointFunctionKeysTreeNode = new AccessPointFunctionKeysTreeNodeView(treeView);
            AccessPointFunctionKeyTreeNode = new AccessPointFunctionKeyTreeNodeView(treeView);
            // The access-point control-command pair is created here but listed in the array much
            // later, in the run of control-command nodes after DeviceObjectTreeNode.
            AccessPointControlCommandsTreeNode = new AccessPointControlCommandsTreeNodeView(treeView);
            AccessPointControlCommandTreeNode = new AccessPointControlCommandTreeNodeView(treeView);
            // Door function-key nodes are created in the access-point block; in the array they sit
            // after AutomationPointGroupTreeNode and before the power-supply block.
            AccessDoorFunctionKeysTreeNode = new AccessDoorFunctionKeysTreeNodeView(treeView);
            AccessDoorFunctionKeyTreeNode = new AccessDoorFunctionKeyTreeNodeView(treeView);
            // The door control-command pair is also placed in the later control-command run of the
            // array, as the first two nodes of that run.
            AccessDoorControlCommandsTreeNode = new AccessDoorControlCommandsTreeNodeView(treeView);
            AccessDoorControlCommandTreeNode = new AccessDoorControlCommandTreeNodeView(treeView);

            // Two automation-point roots are created: one with the "AccessController" prefix and
            // one without; both are listed in the array directly after the access-point function
            // keys, followed by AutomationPointTreeNode.
            RootAccessControllerAutomationPointsTreeNode =
                new RootAccessControllerAutomationPointsTreeNodeView(treeView);
            // Created right after the controller-prefixed automation-points root, in the same
            // relative order as in the array.
            RootAutomationPointsTreeNode = new RootAutomationPointsTreeNodeView(treeView);
            // The automation-point item node precedes its input, output and function-key sub-nodes
            // both here and in the array.
            AutomationPointTreeNode = new AutomationPointTreeNodeView(treeView);

            // Automation-point inputs, outputs and function keys are created as group–item pairs;
            // the array lists them in this order and then the group node from the last line of the
            // block.
            AutomationPointInputsTreeNode = new AutomationPointInputsTreeNodeView(treeView);
            AutomationPointInputTreeNode = new AutomationPointInputTreeNodeView(treeView);
            AutomationPointOutputsTreeNode = new AutomationPointOutputsTreeNodeView(treeView);
            AutomationPointOutputTreeNode = new AutomationPointOutputTreeNodeView(treeView);
            AutomationPointFunctionKeysTreeNode = new AutomationPointFunctionKeysTreeNodeView(treeView);
            AutomationPointFunctionKeyTreeNode = new AutomationPointFunctionKeyTreeNodeView(treeView);
            AutomationPointControlCommandsTreeNode = new AutomationPointControlCommandsTreeNodeView(treeView);
            AutomationPointControlCommandTreeNode = new AutomationPointControlCommandTreeNodeView(treeView);
            // The automation-point group node closes this block; its control-command pair, created
            // just above, is listed in the array's later control-command run instead.
            AutomationPointGroupTreeNode = new AutomationPointGroupTreeNodeView(treeView);

            // Access-zone item node and sub-nodes. In the array this block comes directly after
            // CredentialAuthenticationFactorTreeNode, so it precedes the perimeter and
            // access-point sub-nodes created earlier.
            AccessZoneTreeNode = new AccessZoneTreeNodeView(treeView);
            // The access-zone assign view is stored in a property typed
            // IAccessZoneAccessPointTreeNodeAssignView and follows AccessZoneTreeNode in the
            // array.
            AccessZoneAccessPointTreeNode = new AccessZoneAccessPointTreeNodeAssignView(treeView);
            AccessZoneFunctionKeysTreeNode = new AccessZoneFunctionKeysTreeNodeView(treeView);
            AccessZoneFunctionKeyTreeNode = new AccessZoneFunctionKeyTreeNodeView(treeView);
            // The access-zone control-command pair is created before the point groups but is moved
            // to the end of the access-zone block in the array, after AccessZoneOutputTreeNode.
            AccessZoneControlCommandsTreeNode = new AccessZoneControlCommandsTreeNodeView(treeView);
            AccessZoneControlCommandTreeNode = new AccessZoneControlCommandTreeNodeView(treeView);
            // Exit, entry and internal point groups are created in this order and listed in the
            // same order in the array.
            AccessZoneExitPointsTreeNode = new AccessZoneExitPointsTreeNodeView(treeView);
            AccessZoneEntryPointsTreeNode = new AccessZoneEntryPointsTreeNodeView(treeView);
            AccessZoneInternalPointsTreeNode = new AccessZoneInternalPointsTreeNodeView(treeView);

            // Access-zone inputs and outputs are created as group–item pairs and listed right
            // after the internal points group in the array.
            AccessZoneInputsTreeNode = new AccessZoneInputsTreeNodeView(treeView);
            AccessZoneInputTreeNode = new AccessZoneInputTreeNodeView(treeView);
            AccessZoneOutputsTreeNode = new AccessZoneOutputsTreeNodeView(treeView);
            AccessZoneOutputTreeNode = new AccessZoneOutputTreeNodeView(treeView);

            // Perimeter-zone nodes are created and listed in the array in the same order: zone,
            // assign view, exit, entry and internal point groups.
            PerimeterZoneTreeNode = new PerimeterZoneTreeNodeView(treeView);
            // The perimeter assign view is stored in a property typed
            // IPerimeterZoneAccessPointTreeNodeAssignView.
            PerimeterZoneAccessPointTreeNode = new PerimeterZoneAccessPointTreeNodeAssignView(treeView);
            PerimeterZoneExitPointsTreeNode = new PerimeterZoneExitPointsTreeNodeView(treeView);
            PerimeterZoneEntryPointsTreeNode = new PerimeterZoneEntryPointsTreeNodeView(treeView);
            PerimeterZoneInternalPointsTreeNode = new PerimeterZoneInternalPointsTreeNodeView(treeView);

            // Power-supply nodes. The control-command pair is created before the inputs and
            // outputs, but in the array it comes after PowerSupplyOutputTreeNode.
            PowerSupplyTreeNode = new PowerSupplyTreeNodeView(treeView);
            // The power-supply assign view follows PowerSupplyTreeNode in the array and precedes
            // the function-key pair.
            PowerSupplyAccessPointTreeNode = new PowerSupplyAccessPointTreeNodeAssignView(treeView);
            PowerSupplyFunctionKeysTreeNode = new PowerSupplyFunctionKeysTreeNodeView(treeView);
            PowerSupplyFunctionKeyTreeNode = new PowerSupplyFunctionKeyTreeNodeView(treeView);
            PowerSupplyControlCommandsTreeNode = new PowerSupplyControlCommandsTreeNodeView(treeView);
            PowerSupplyControlCommandTreeNode = new PowerSupplyControlCommandTreeNodeView(treeView);
            // Power-supply inputs and outputs are created after the control commands; the array
            // puts them first.
            PowerSupplyInputsTreeNode = new PowerSupplyInputsTreeNodeView(treeView);
            PowerSupplyInputTreeNode = new PowerSupplyInputTreeNodeView(treeView);
            PowerSupplyOutputsTreeNode = new PowerSupplyOutputsTreeNodeView(treeView);
            PowerSupplyOutputTreeNode = new PowerSupplyOutputTreeNodeView(treeView);

            // The class RootAccessControllerMainBoardTreeNodeView is stored in
            // MainBoardRootTreeNode, typed IRootAccessControllerMainBoardTreeNodeView; it heads
            // the main-board block in the array.
            MainBoardRootTreeNode = new RootAccessControllerMainBoardTreeNodeView(treeView);
            // The main-board assign view follows MainBoardRootTreeNode in the array; as with the
            // power supply, the control-command pair is listed after the inputs and outputs, not
            // in creation order.
            MainBoardAccessPointTreeNode = new MainBoardAccessPointTreeNodeAssignView(treeView);
            MainBoardFunctionKeysTreeNode = new MainBoardFunctionKeysTreeNodeView(treeView);
            MainBoardFunctionKeyTreeNode = new MainBoardFunctionKeyTreeNodeView(treeView);
            MainBoardControlCommandsTreeNode = new MainBoardControlCommandsTreeNodeView(treeView);
            MainBoardControlCommandTreeNode = new MainBoardControlCommandTreeNodeView(treeView);
            MainBoardInputsTreeNode = new MainBoardInputsTreeNodeView(treeView);
            MainBoardInputTreeNode = new MainBoardInputTreeNodeView(treeView);
            MainBoardOutputsTreeNode = new MainBoardOutputsTreeNodeView(treeView);
            MainBoardOutputTreeNode = new MainBoardOutputTreeNodeView(treeView);
            // The alarm-zone control-command and function-key pairs are created at the end of the
            // main-board block. In the array the function-key pair follows
            // MainBoardControlCommandTreeNode, and the control-command pair sits in the later
            // control-command run.
            AlarmZoneControlCommandsTreeNode = new AlarmZoneControlCommandsTreeNodeView(treeView);
            AlarmZoneControlCommandTreeNode = new AlarmZoneControlCommandTreeNodeView(treeView);
            AlarmZoneFunctionKeysTreeNode = new AlarmZoneFunctionKeysTreeNodeView(treeView);
            AlarmZoneFunctionKeyTreeNode = new AlarmZoneFunctionKeyTreeNodeView(treeView);

            // Door inputs and outputs are created as group–item pairs and listed in the array
            // after the alarm-zone function keys.
            AccessDoorInputsTreeNode = new AccessDoorInputsTreeNodeView(treeView);
            AccessDoorInputTreeNode = new AccessDoorInputTreeNodeView(treeView);
            AccessDoorOutputsTreeNode = new AccessDoorOutputsTreeNodeView(treeView);
            AccessDoorOutputTreeNode = new AccessDoorOutputTreeNodeView(treeView);

            // Alarm-zone inputs and outputs follow the door ones both here and in the array.
            AlarmZoneInputsTreeNode = new AlarmZoneInputsTreeNodeView(treeView);
            AlarmZoneInputTreeNode = new AlarmZoneInputTreeNodeView(treeView);
            AlarmZoneOutputsTreeNode = new AlarmZoneOutputsTreeNodeView(treeView);
            AlarmZoneOutputTreeNode = new AlarmZoneOutputTreeNodeView(treeView);

            // The communication-server root and item node are created as a pair; in the array they
            // follow AlarmZoneOutputTreeNode.
            RootCommunicationServersTreeNode = new RootCommunicationServersTreeNodeView(treeView);
            CommunicationServerTreeNode = new CommunicationServerTreeNodeView(treeView);

            // The network root and item node follow the communication-server pair in both orders.
            RootNetworksTreeNode = new RootNetworksTreeNodeView(treeView);
            NetworkTreeNode = new NetworkTreeNodeView(treeView);

            // The controller item node is followed in the array by the controller's points root,
            // doors root, door item, door group, readers root and credential-input item, in this
            // creation order.
            AccessControllerTreeNode = new AccessControllerTreeNodeView(treeView);

            // The controller points root is created just after the controller node and comes right
            // after it in the array.
            RootAccessControllerPointsTreeNode = new RootAccessControllerPointsTreeNodeView(treeView);

            // The controller doors root is followed by the door item node and the door group node,
            // a root and two item kinds created together.
            RootAccessControllerDoorsTreeNode = new RootAccessControllerDoorsTreeNodeView(treeView);
            AccessDoorTreeNode = new AccessDoorTreeNodeView(treeView);
            AccessDoorGroupTreeNode = new AccessDoorGroupTreeNodeView(treeView);

            // The readers root is paired with CredentialDataInputTreeNode on the next line; both
            // are listed in the array after AccessDoorGroupTreeNode.
            RootAccessControllerReadersTreeNode = new RootAccessControllerReadersTreeNodeView(treeView);
            CredentialDataInputTreeNode = new CredentialDataInputTreeNodeView(treeView);

            // Controller-level roots from here to the devices block each have a single item node
            // created on the next line, and the array lists each root directly before its item.
            RootAccessControllerInputsTreeNode = new RootAccessControllerInputsTreeNodeView(treeView);
            InputTreeNode = new InputTreeNodeView(treeView);

            // Displays have two levels: the displays root and display item, then a root for
            // display lines and the line item, listed in the array in this order.
            RootAccessControllerDisplaysTreeNode = new RootAccessControllerDisplaysTreeNodeView(treeView);
            DisplayTreeNode = new DisplayTreeNodeView(treeView);
            // The display-line root is created after DisplayTreeNode and sits between it and
            // DisplayLineTreeNode in the array.
            RootDisplayLineTreeNode = new RootDisplayLineTreeNodeView(treeView);
            DisplayLineTreeNode = new DisplayLineTreeNodeView(treeView);

            // The controller function-key root and item follow the display-line nodes in the
            // array.
            RootAccessControllerFunctionKeysTreeNode = new RootAccessControllerFunctionKeysTreeNodeView(treeView);
            FunctionKeyTreeNode = new FunctionKeyTreeNodeView(treeView);

            // The controller output root and item are created after the function keys, in the same
            // order as in the array.
            RootAccessControllerOutputsTreeNode = new RootAccessControllerOutputsTreeNodeView(treeView);
            OutputTreeNode = new OutputTreeNodeView(treeView);

            // The controller control-command root and item precede the devices root in the array,
            // and the access-point, door, alarm-zone and automation-point control-command pairs
            // follow DeviceObjectTreeNode.
            RootAccessControllerControlCommandsTreeNode = new RootAccessControllerControlCommandsTreeNodeView(treeView);
            ControlCommandTreeNode = new ControlCommandTreeNodeView(treeView);

            // The devices root has two item kinds, device and device object, listed in this order
            // after it.
            RootAccessControllerDevicesTreeNode = new RootAccessControllerDevicesTreeNodeView(treeView);
            DeviceTreeNode = new DeviceTreeNodeView(treeView);
            // DeviceObjectTreeNode is the last element before the array's run of door,
            // access-point, alarm-zone and automation-point control-command pairs.
            DeviceObjectTreeNode = new DeviceObjectTreeNodeView(treeView);

            // Virtual-controller server root and item. In the array this block comes after the
            // global-access-zone nodes, although it is created before the composite, asset-return
            // and global blocks.
            RootVirtualControllerServersTreeNode = new RootVirtualControllerServersTreeNodeView(treeView);
            VirtualControllerServerTreeNode = new VirtualControllerServerTreeNodeView(treeView);
            // Two pairs follow the server pair: RacsNet devices, then Racs devices, each a root
            // and an item, kept in this order in the array.
            RootVirtualControllerRacsNetDevicesTreeNode = new RootVirtualControllerRacsNetDevicesTreeNodeView(treeView);
            VirtualControllerRacsNetDeviceTreeNode = new VirtualControllerRacsNetDeviceTreeNodeView(treeView);
            // The Racs device root and item precede ZsrkVirtualControllersTreeNode in both orders.
            RootVirtualControllerRacsDevicesTreeNode = new RootVirtualControllerRacsDevicesTreeNodeView(treeView);
            VirtualControllerRacsDeviceTreeNode = new VirtualControllerRacsDeviceTreeNodeView(treeView);
            // The class ZsrkVirtualControllerTreeNodeView is singular while the property
            // ZsrkVirtualControllersTreeNode is plural; it is typed
            // IZsrkVirtualControllerTreeNodeView.
            ZsrkVirtualControllersTreeNode = new ZsrkVirtualControllerTreeNodeView(treeView);

            // The property name PosVirtualControllerTreeNodeView is the same as the class name. On
            // the left it is the property; after new, C# looks up only a type, so the class is
            // meant there and the two do not clash. The same holds for the Hire and Otis lines
            // below.
            PosVirtualControllerTreeNodeView = new PosVirtualControllerTreeNodeView(treeView);
            RootPosTerminalsTreeNode = new RootPosTerminalsTreeNodeView(treeView);
            PosTerminalTreeNode = new PosTerminalTreeNodeView(treeView);
            // The Pos block ends with the feeder node, created after the terminals root and
            // terminal item and listed in that same order in the array.
            FeederTreeNode = new FeederTreeNodeView(treeView);

            // Like the Pos line above, the property name and class name are identical; the
            // terminals root and terminal item follow it in both orders.
            HireVirtualControllerTreeNodeView = new HireVirtualControllerTreeNodeView(treeView);
            RootHireVirtualTerminalsTreeNode = new RootHireVirtualTerminalsTreeNodeView(treeView);
            HireVirtualTerminalTreeNode = new HireVirtualTerminalTreeNodeView(treeView);

            // Port nodes: the virtual-controller node, then three root–item pairs for profiles,
            // templates and master groups, listed in this order in the array.
            PortVirtualControllerTreeNode = new PortVirtualControllerTreeNodeView(treeView);
            RootPortProfilesTreeNode = new RootPortProfilesTreeNodeView(treeView);
            PortProfileTreeNode = new PortProfileTreeNodeView(treeView);
            RootPortTemplatesTreeNode = new RootPortTemplatesTreeNodeView(treeView);
            PortTemplateTreeNode = new PortTemplateTreeNodeView(treeView);
            RootPortMasterGroupsTreeNode = new RootPortMasterGroupsTreeNodeView(treeView);
            PortMasterGroupTreeNode = new PortMasterGroupTreeNodeView(treeView);
            // This property is assigned again just before the array is built. The array reads the
            // property at that point, so the array and the property both refer to whichever
            // instance was assigned last.
            RootElevatorFactorTypeMappingTreeNodeView = new RootElevatorFactorTypeMappingTreeNodeView(treeView);
            
            // Terminal-group pairs for several systems begin here: each plural
            // …TerminalsTreeNodeView group is followed by its singular terminal node, both here
            // and in the array.
            IntegraVirtualTerminalsTreeNode = new IntegraVirtualTerminalsTreeNodeView(treeView);
            IntegraVirtualTerminalTreeNode = new IntegraVirtualTerminalTreeNodeView(treeView);

            // The Galaxy group and terminal follow the Integra pair both here and in the array.
            GalaxyVirtualTerminalsTreeNode = new GalaxyVirtualTerminalsTreeNodeView(treeView);
            GalaxyVirtualTerminalTreeNode = new GalaxyVirtualTerminalTreeNodeView(treeView);

            // The Otis block has a virtual-controller node, a terminals root and a terminal item.
            // Its property name matches its class name, as with the Pos and Hire nodes.
            OtisVirtualControllerTreeNodeView = new OtisVirtualControllerTreeNodeView(treeView);
            RootOtisVirtualTerminalsTreeNode = new RootOtisVirtualTerminalsTreeNodeView(treeView);
            OtisVirtualTerminalTreeNode = new OtisVirtualTerminalTreeNodeView(treeView);

            // The key-depositor group and terminal are created as a pair and listed in that order
            // in the array.
            KeyDepositorVirtualTerminalsTreeNode = new KeyDepositorVirtualTerminalsTreeNodeView(treeView);
            KeyDepositorVirtualTerminalTreeNode = new KeyDepositorVirtualTerminalTreeNodeView(treeView);

            // The directory-service group and terminal follow the key-depositor pair in both
            // orders.
            DirectoryServiceVirtualTerminalsTreeNode = new DirectoryServiceVirtualTerminalsTreeNodeView(treeView);
            DirectoryServiceVirtualTerminalTreeNode = new DirectoryServiceVirtualTerminalTreeNodeView(treeView);

            // The Fps terminal pairs start here: Ixdalin, Siemens, Esser, Schrack, Polon 6000 and
            // Polon 4000, created and listed in the array in this order.
            FpsIxdalinVirtualTerminalsTreeNode = new FpsIxdalinVirtualTerminalsTreeNodeView(treeView);
            FpsIxdalinVirtualTerminalTreeNode = new FpsIxdalinVirtualTerminalTreeNodeView(treeView);

            // Each Fps line pair creates a plural group and a singular terminal from the shared
            // tree view, with no other link between them in this file.
            FpsSiemensVirtualTerminalsTreeNode = new FpsSiemensVirtualTerminalsTreeNodeView(treeView);
            FpsSiemensVirtualTerminalTreeNode = new FpsSiemensVirtualTerminalTreeNodeView(treeView);

            // The Esser pair follows the Siemens pair in both creation and array order.
            FpsEsserVirtualTerminalsTreeNode = new FpsEsserVirtualTerminalsTreeNodeView(treeView);
            FpsEsserVirtualTerminalTreeNode = new FpsEsserVirtualTerminalTreeNodeView(treeView);

            // The Schrack pair precedes the two Polon pairs in both orders.
            FpsSchrackVirtualTerminalsTreeNode = new FpsSchrackVirtualTerminalsTreeNodeView(treeView);
            FpsSchrackVirtualTerminalTreeNode = new FpsSchrackVirtualTerminalTreeNodeView(treeView);

            // The Polon 6000 pair is created before the Polon 4000 pair, and the array keeps that
            // order.
            FpsPolon6000VirtualTerminalsTreeNode = new FpsPolon6000VirtualTerminalsTreeNodeView(treeView);
            FpsPolon6000VirtualTerminalTreeNode = new FpsPolon6000VirtualTerminalTreeNodeView(treeView);

            // The Polon 4000 terminal is the last Fps node; the fire-protection input, output and
            // zone nodes follow it in the array.
            FpsPolon4000VirtualTerminalsTreeNode = new FpsPolon4000VirtualTerminalsTreeNodeView(treeView);
            FpsPolon4000VirtualTerminalTreeNode = new FpsPolon4000VirtualTerminalTreeNodeView(treeView);

            // These properties end in "Node" rather than "TreeNode", while their classes keep the
            // Root…TreeNodeView names. The input root precedes its item in both orders.
            FireProtectionSystemInputsNode = new RootFireProtectionSystemInputsTreeNodeView(treeView);
            FireProtectionSystemInputNode = new FireProtectionSystemInputTreeNodeView(treeView);

            // The fire-protection output root and item are created after the inputs, the same
            // order as in the array.
            FireProtectionSystemOutputsNode = new RootFireProtectionSystemOutputsTreeNodeView(treeView);
            FireProtectionSystemOutputNode = new FireProtectionSystemOutputTreeNodeView(treeView);

            // The zone root and item end the fire-protection nodes; in the array the
            // virtual-terminal function-key, input and output nodes follow them.
            FireProtectionSystemZonesNode = new RootFireProtectionSystemZonesTreeNodeView(treeView);
            FireProtectionSystemZoneNode = new FireProtectionSystemZoneTreeNodeView(treeView);

            // The composite-command root and item, then the remote-command and control-command
            // groups, then their two item nodes. In the array this block follows the
            // automation-point control-command pair.
            RootCompositeCommandsTreeNode = new RootCompositeCommandsTreeNodeView(treeView);
            CompositeCommandTreeNode = new CompositeCommandTreeNodeView(treeView);
            // Both groups are created before either item node; the array keeps that grouping, so
            // RemoteCommands and ControlCommands precede RemoteCommand and ControlCommand.
            CompositeCommandRemoteCommandsTreeNode = new CompositeCommandRemoteCommandsTreeNodeView(treeView);
            CompositeCommandControlCommandsTreeNode = new CompositeCommandControlCommandsTreeNodeView(treeView);
            CompositeCommandRemoteCommandTreeNode = new CompositeCommandRemoteCommandTreeNodeView(treeView);
            CompositeCommandControlCommandTreeNode = new CompositeCommandControlCommandTreeNodeView(treeView);

            // The class RootAssetReturnControlZonesTreeNodeView is plural while the property
            // RootAssetReturnControlZoneTreeNode is singular; it heads the asset-return block in
            // both orders.
            RootAssetReturnControlZoneTreeNode = new RootAssetReturnControlZonesTreeNodeView(treeView);
            AssetReturnControlZoneTreeNode = new AssetReturnControlZoneTreeNodeView(treeView);
            AssetReturnControlZoneAccessPointsTreeNode = new AssetReturnControlZoneAccessPointsTreeNodeView(treeView);
            AssetReturnControlZoneAssetsTreeNode = new AssetReturnControlZoneAssetsTreeNodeView(treeView);
            // The three asset-return groups, for access points, assets and exception persons, are
            // created before the three matching assign views, and the array lists them in this
            // same order.
            AssetReturnControlZoneExceptionPersonsTreeNode =
                new AssetReturnControlZoneExceptionPersonsTreeNodeView(treeView);
            // The first of three assign views for the asset-return zone, each stored in a property
            // typed with the matching …TreeNodeAssignView interface.
            AssetReturnControlZoneAccessPointAssignTreeNode =
                new AssetReturnControlZoneAccessPointTreeNodeAssignView(treeView);
            AssetReturnControlZoneAssetAssignTreeNode = new AssetReturnControlZoneAssetTreeNodeAssignView(treeView);
            // The exception-person assign view closes the asset-return block; the
            // global-access-zone nodes follow it in both orders.
            AssetReturnControlZoneExceptionPersonAssignTreeNode =
                new AssetReturnControlZoneExceptionPersonTreeNodeAssignView(treeView);

            // The global-access-zone properties have public setters. A later assignment to one of
            // them changes only that property; the array keeps the instance created here.
            RootGlobalAccessZonesTreeNode = new RootGlobalAccessZonesTreeNodeView(treeView);
            GlobalAccessZoneTreeNode = new GlobalAccessZoneTreeNodeView(treeView);
            GlobalAccessZoneEntryPointsTreeNode = new GlobalAccessZoneEntryPointsTreeNodeView(treeView);
            GlobalAccessZoneExitPointsTreeNode = new GlobalAccessZoneExitPointsTreeNodeView(treeView);
            // The entry and exit assign views are created after both point groups and listed in
            // the array in the same order, ending the global block.
            GlobalAccessZoneEntryAccessPointAssignTreeNode =
                new GlobalAccessZoneEntryAccessPointTreeNodeAssignView(treeView);
            GlobalAccessZoneExitAccessPointAssignTreeNode =
                new GlobalAccessZoneExitAccessPointTreeNodeAssignView(treeView);

            // The virtual-terminal function-key, input and output nodes are created as group–item
            // pairs; in the array they come after the fire-protection zone nodes.
            VirtualTerminalFunctionKeysTreeNode = new VirtualTerminalFunctionKeysTreeNodeView(treeView);
            VirtualTerminalFunctionKeyTreeNode = new VirtualTerminalFunctionKeyTreeNodeView(treeView);
            VirtualTerminalInputsTreeNode = new VirtualTerminalInputsTreeNodeView(treeView);
            VirtualTerminalInputTreeNode = new VirtualTerminalInputTreeNodeView(treeView);
            VirtualTerminalOutputsTreeNode = new VirtualTerminalOutputsTreeNodeView(treeView);
            VirtualTerminalOutputTreeNode = new VirtualTerminalOutputTreeNodeView(treeView);

            // The alarm-system properties also end in "Node"; the inputs, outputs, users and zones
            // root–item pairs are created and listed in this order.
            AlarmSystemInputsNode = new RootAlarmSystemInputsTreeNodeView(treeView);
            AlarmSystemInputNode = new AlarmSystemInputTreeNodeView(treeView);

            AlarmSystemOutputsNode = new RootAlarmSystemOutputsTreeNodeView(treeView);
            AlarmSystemOutputNode = new AlarmSystemOutputTreeNodeView(treeView);

            // The users root and user item sit between the outputs and zones pairs in both orders.
            AlarmSystemUsersNode = new RootAlarmSystemUsersTreeNodeView(treeView);
            AlarmSystemUserNode = new AlarmSystemUserTreeNodeView(treeView);

            // The zones pair ends the alarm-system block; the visit-zone nodes follow it in both
            // orders.
            AlarmSystemZonesNode = new RootAlarmSystemZonesTreeNodeView(treeView);
            AlarmSystemZoneNode = new AlarmSystemZoneTreeNodeView(treeView);

            // Visit-zone item node, assign view, then exit and entry point groups, with exit
            // before entry both here and in the array.
            VisitZoneTreeNode = new VisitZoneTreeNodeView(treeView);
            VisitZoneAccessPointTreeNode = new VisitZoneAccessPointTreeNodeAssignView(treeView);
            VisitZoneExitPointsTreeNode = new VisitZoneExitPointsTreeNodeView(treeView);
            VisitZoneEntryPointsTreeNode = new VisitZoneEntryPointsTreeNodeView(treeView);

            // The Kone access block. The four rights roots below are created as rights, grid,
            // profile and profile collection, but the array lists them as rights, profile
            // collection, profile and grid.
            KoneAccessVirtualControllerTreeNode = new KoneAccessVirtualControllerTreeNodeView(treeView);
            RootKoneAccessRightsTreeNode = new RootKoneAccessRightsTreeNodeView(treeView);
            // Created second of the four rights roots but listed last of them in the array, right
            // before KoneAccessRightsTreeNode.
            RootKoneAccessGridRightsTreeNode = new RootKoneAccessGridRightsTreeNodeView(treeView);
            RootKoneProfileRightsTreeNode = new RootKoneProfileRightsTreeNodeView(treeView);
            // Created last of the four rights roots but listed directly after
            // RootKoneAccessRightsTreeNode in the array.
            RootKoneProfileCollectionRightsTreeNode = new RootKoneProfileCollectionRightsTreeNodeView(treeView);
            KoneAccessRightsTreeNode = new KoneAccessRightsTreeNodeView(treeView);
            // Call-type, home-floor, person-category and time-zone root–item pairs follow; the
            // array keeps this order and ends the block with KoneTimeZoneTreeNode.
            RootKoneCallTypeTreeNode = new RootKoneCallTypeTreeNodeView(treeView);
            KoneCallTypeTreeNode = new KoneCallTypeTreeNodeView(treeView);
            RootKoneHomeFloorTreeNode = new RootKoneHomeFloorTreeNodeView(treeView);
            KoneHomeFloorTreeNode = new KoneHomeFloorTreeNodeView(treeView);
            RootKonePersonCategoryTreeNode = new RootKonePersonCategoryTreeNodeView(treeView);
            KonePersonCategoryTreeNode = new KonePersonCategoryTreeNodeView(treeView);
            RootKoneTimeZoneTreeNode = new RootKoneTimeZoneTreeNodeView(treeView);
            KoneTimeZoneTreeNode = new KoneTimeZoneTreeNodeView(treeView);


            // The group-controller block: one virtual-controller node, then root–item pairs for
            // groups, lifts, floors, call types, Dops and turnstile displays, listed in this order
            // in the array.
            KoneGroupControllerVirtualControllerTreeNode = new KoneGroupControllerVirtualControllerTreeNodeView(treeView);
            RootKoneGroupControllerGroupsTreeNode = new RootKoneGroupControllerGroupTreeNodeView(treeView);
            KoneGroupControllerGroupsTreeNode = new KoneGroupControllerGroupsTreeNodeView(treeView);
            // The class RootElevatorElevatorLiftTreeNodeView is stored in
            // RootElevatorLiftsTreeNode; the item on the next line uses ElevatorLiftTreeNodeView
            // for the property ElevatorLiftsTreeNode.
            RootElevatorLiftsTreeNode = new RootElevatorElevatorLiftTreeNodeView(treeView);
            ElevatorLiftsTreeNode = new ElevatorLiftTreeNodeView(treeView);
            RootFloorsTreeNode = new RootFloorTreeNodeView(treeView);
            FloorsTreeNode = new FloorTreeNodeView(treeView);
            RootKoneGroupControllerCallTypesTreeNode = new RootKoneGroupControllerCallTypeTreeNodeView(treeView);
            KoneGroupControllerCallTypeTreeNode = new KoneGroupControllerCallTypeTreeNodeView(treeView);
            // The class names here are singular (RootKoneGroupControllerDopTreeNodeView) while the
            // root property is plural, as with the call types just above.
            RootKoneGroupControllerDopsTreeNode = new RootKoneGroupControllerDopTreeNodeView(treeView);
            KoneGroupControllerDopTreeNode = new KoneGroupControllerDopTreeNodeView(treeView);
            // The turnstile-display pair ends the group-controller block; in both orders it comes
            // right before the four access-user-group roots.
            RootKoneTurnstileDisplaysTreeNode = new RootKoneTurnstileDisplayTreeNodeView(treeView);
            KoneTurnstileDisplaysTreeNode = new KoneTurnstileDisplayTreeNodeView(treeView);

            // Four access-user-group roots for asset, person and visitor groups and a general
            // group; they are the last four elements of the array, in this order.
            RootAccessUserGroupsAssetGroupTreeNode = new RootAccessUserGroupsAssetGroupTreeNodeView(treeView);
            RootAccessUserGroupsPersonGroupTreeNode = new RootAccessUserGroupsPersonGroupTreeNodeView(treeView);
            RootAccessUserGroupsVisitorGroupTreeNode = new RootAccessUserGroupsVisitorGroupTreeNodeView(treeView);
            // The general group root is the last element in the array; a node added after it in
            // the initializer would follow it in Nodes.
            RootAccessUserGroupsGroupTreeNode = new RootAccessUserGroupsGroupTreeNodeView(treeView);

            // Global Elevator Factor Type Mapping
            RootElevatorFactorTypeMappingTreeNodeView = new RootElevatorFactorTypeMappingTreeNodeView(treeView);
            // Created only here, after all other nodes. In the array it sits right after
            // RootElevatorFactorTypeMappingTreeNodeView, between PortMasterGroupTreeNode and
            // IntegraVirtualTerminalsTreeNode. Each property listed in the initializer must have
            // an interface type that converts implicitly to IBaseTreeNodeView, or the initializer
            // does not compile.
            ElevatorFactorTypeMappingTreeNodeView = new ElevatorFactorTypeMappingTreeNodeView(treeView);

            // Основной список узлов
            _nodes = new IBaseTreeNodeView[]
                         {
                             RootSystemTreeNode,
                             OrganizationTreeNode,
                             RootAccessUsersTreeNode,
                             RootAccessUserGroupsTreeNode,
                             RootAccessUserPersonsTreeNode,
                             RootAccessUserVisitorsTreeNode,
                             RootAccessUserAssetsTreeNode,
                             RootAccessCredentialsTreeNode,
                             RootAccessControllersTreeNode,
                             RootAccessDoorsTreeNode,
                             RootAccessPointsTreeNode,
                             RootAuthenticationPoliciesTreeNode,
                             RootAuthenticationFactorTypesTreeNode,
                             RootAccessZonesTreeNode,
                             RootPerimeterZonesTreeNode,                    
                             RootPowerSuppliesTreeNode,
                             RootAlarmZonesTreeNode,
                             RootAccessRightsTreeNode,
                             RootAccessRightsBasicTreeNode,
                             RootAccessRightsAdvancedTreeNode,
                             RootAccessRightsGroupsTreeNode,
                             RootCalendarsTreeNode,
                             RootSchedulesTreeNode,
                             RootFingerprintDevicesTreeNode,
                             RootVisitZonesTreeNode,

                             AccessCredentialTreeNode,
                             AccessUserPersonTreeNode,
                             AccessUserVisitorTreeNode,
                             AccessUserAssetTreeNode,
                             AccessUserGroupTreeNode,
                             AccessUserAssetCredentialTreeNode,
                             AccessUserPersonCredentialTreeNode,
                             AccessUserAssetCredentialsTreeNode,
                             AccessUserPersonCredentialsTreeNode,
                             AccessUserVisitorCredentialsTreeNode,
                             AccessUserVisitorCredentialTreeNode,

                             AccessRightsTreeNode,
                             AccessRightsGroupTreeNode,                             
                             AccessRightsNegativeRulesTreeNode,
                             AccessRightsPositiveRulesTreeNode,
                             AccessPositiveRuleTreeNode,
                             AccessNegativeRuleTreeNode,
                             AlarmZoneTreeNode,
                             ArmingPointsTreeNode,
                             AlarmZoneArmingPointsAccessPointTreeNode,
                             AccessPointTreeNode,
                             AuthenticationPolicyTreeNode,
                             AuthenticationFactorTypeTreeNode,
                             CalendarTreeNode,
                             ScheduleTreeNode,
                             SpecialEventTreeNode,
                             FingerprintDeviceTreeNode,
                             CredentialAuthenticationFactorTreeNode,

                             AccessZoneTreeNode,
                             AccessZoneAccessPointTreeNode,
                             AccessZoneFunctionKeysTreeNode,
                             AccessZoneFunctionKeyTreeNode,
                             AccessZoneExitPointsTreeNode,
                             AccessZoneEntryPointsTreeNode,
                             AccessZoneInternalPointsTreeNode,
                             AccessZoneInputsTreeNode,
                             AccessZoneInputTreeNode,
                             AccessZoneOutputsTreeNode,
                             AccessZoneOutputTreeNode,
                             AccessZoneControlCommandsTreeNode,
                             AccessZoneControlCommandTreeNode,

                             PerimeterZoneTreeNode,
                             PerimeterZoneAccessPointTreeNode,
                             PerimeterZoneExitPointsTreeNode,
                             PerimeterZoneEntryPointsTreeNode,
                             PerimeterZoneInternalPointsTreeNode,

                             AccessPointAccessDoorTreeNode,
                             AccessPointDoorsTreeNode,
                             AccessPointCredentialDataInputTreeNode,
                             AccessPointCredentialDataInputsTreeNode,
                             AccessPointInputsTreeNode,
                             AccessPointInputTreeNode,
                             AccessPointOutputsTreeNode,
                             AccessPointOutputTreeNode,
                             AccessPointFunctionKeysTreeNode,
                             AccessPointFunctionKeyTreeNode,

                             RootAccessControllerAutomationPointsTreeNode,
                             RootAutomationPointsTreeNode,
                             AutomationPointTreeNode,

                             AutomationPointInputsTreeNode,
                             AutomationPointInputTreeNode,
                             AutomationPointOutputsTreeNode,
                             AutomationPointOutputTreeNode,
                             AutomationPointFunctionKeysTreeNode,
                             AutomationPointFunctionKeyTreeNode,
                             AutomationPointGroupTreeNode,

                             AccessDoorFunctionKeysTreeNode,
                             AccessDoorFunctionKeyTreeNode,

                             PowerSupplyTreeNode,
                             PowerSupplyAccessPointTreeNode,
                             PowerSupplyFunctionKeysTreeNode,
                             PowerSupplyFunctionKeyTreeNode,
                             PowerSupplyInputsTreeNode,
                             PowerSupplyInputTreeNode,
                             PowerSupplyOutputsTreeNode,
                             PowerSupplyOutputTreeNode,
                             PowerSupplyControlCommandsTreeNode,
                             PowerSupplyControlCommandTreeNode,

                             MainBoardRootTreeNode,
                             MainBoardAccessPointTreeNode,
                             MainBoardFunctionKeysTreeNode,
                             MainBoardFunctionKeyTreeNode,
                             MainBoardInputsTreeNode,
                             MainBoardInputTreeNode,
                             MainBoardOutputsTreeNode,
                             MainBoardOutputTreeNode,
                             MainBoardControlCommandsTreeNode,
                             MainBoardControlCommandTreeNode,

                             AlarmZoneFunctionKeysTreeNode,
                             AlarmZoneFunctionKeyTreeNode,

                             AccessDoorInputsTreeNode,
                             AccessDoorInputTreeNode,
                             AccessDoorOutputsTreeNode,
                             AccessDoorOutputTreeNode,

                             AlarmZoneInputsTreeNode,
                             AlarmZoneInputTreeNode,
                             AlarmZoneOutputsTreeNode,
                             AlarmZoneOutputTreeNode,

                             RootCommunicationServersTreeNode,
                             CommunicationServerTreeNode,

                             RootNetworksTreeNode,
                             NetworkTreeNode,

                             AccessControllerTreeNode,
                             RootAccessControllerPointsTreeNode,
                             RootAccessControllerDoorsTreeNode,
                             AccessDoorTreeNode,
                             AccessDoorGroupTreeNode,
                             RootAccessControllerReadersTreeNode,
                             CredentialDataInputTreeNode,

                             RootAccessControllerInputsTreeNode,
                             InputTreeNode,

                             RootAccessControllerDisplaysTreeNode,
                             DisplayTreeNode,
                             RootDisplayLineTreeNode,
                             DisplayLineTreeNode,

                             RootAccessControllerFunctionKeysTreeNode,
                             FunctionKeyTreeNode,

                             RootAccessControllerOutputsTreeNode,
                             OutputTreeNode,

                             RootAccessControllerControlCommandsTreeNode,
                             ControlCommandTreeNode,

                             RootAccessControllerDevicesTreeNode,
                             DeviceTreeNode,
                             DeviceObjectTreeNode,

                             AccessDoorControlCommandsTreeNode,
                             AccessDoorControlCommandTreeNode,
                             AccessPointControlCommandsTreeNode,
                             AccessPointControlCommandTreeNode,
                             AlarmZoneControlCommandsTreeNode,
                             AlarmZoneControlCommandTreeNode,
                             AutomationPointControlCommandsTreeNode,
                             AutomationPointControlCommandTreeNode,

                             RootCompositeCommandsTreeNode,
                             CompositeCommandTreeNode,
                             CompositeCommandRemoteCommandsTreeNode,
                             CompositeCommandControlCommandsTreeNode,
                             CompositeCommandRemoteCommandTreeNode,
                             CompositeCommandControlCommandTreeNode,

                             RootAssetReturnControlZoneTreeNode,
                             AssetReturnControlZoneTreeNode,
                             AssetReturnControlZoneAccessPointsTreeNode,
                             AssetReturnControlZoneAssetsTreeNode,
                             AssetReturnControlZoneExceptionPersonsTreeNode,
                             AssetReturnControlZoneAccessPointAssignTreeNode,
                             AssetReturnControlZoneAssetAssignTreeNode,
                             AssetReturnControlZoneExceptionPersonAssignTreeNode,

                             RootGlobalAccessZonesTreeNode,
                             GlobalAccessZoneTreeNode,
                             GlobalAccessZoneEntryPointsTreeNode,
                             GlobalAccessZoneExitPointsTreeNode,
                             GlobalAccessZoneEntryAccessPointAssignTreeNode,
                             GlobalAccessZoneExitAccessPointAssignTreeNode,

                             RootVirtualControllerServersTreeNode,
                             VirtualControllerServerTreeNode,
                             RootVirtualControllerRacsNetDevicesTreeNode,
                             VirtualControllerRacsNetDeviceTreeNode,
                             RootVirtualControllerRacsDevicesTreeNode,
                             VirtualControllerRacsDeviceTreeNode,
                             ZsrkVirtualControllersTreeNode,
                             PosVirtualControllerTreeNodeView,
                             RootPosTerminalsTreeNode,
                             PosTerminalTreeNode,
                             FeederTreeNode,

                             HireVirtualControllerTreeNodeView,
                             RootHireVirtualTerminalsTreeNode,
                             HireVirtualTerminalTreeNode,
                             PortVirtualControllerTreeNode,
                             RootPortProfilesTreeNode,
                             PortProfileTreeNode,
                             RootPortTemplatesTreeNode,
                             PortTemplateTreeNode,
                             RootPortMasterGroupsTreeNode,
                             PortMasterGroupTreeNode,
                             RootElevatorFactorTypeMappingTreeNodeView,
                             ElevatorFactorTypeMappingTreeNodeView,
                             IntegraVirtualTerminalsTreeNode,
                             IntegraVirtualTerminalTreeNode,

                             GalaxyVirtualTerminalsTreeNode,
                             GalaxyVirtualTerminalTreeNode,

                             OtisVirtualControllerTreeNodeView,
                             RootOtisVirtualTerminalsTreeNode,
                             OtisVirtualTerminalTreeNode,

                             KeyDepositorVirtualTerminalsTreeNode,
                             KeyDepositorVirtualTerminalTreeNode,

                             DirectoryServiceVirtualTerminalsTreeNode,
                             DirectoryServiceVirtualTerminalTreeNode,

                             FpsIxdalinVirtualTerminalsTreeNode,
                             FpsIxdalinVirtualTerminalTreeNode,

                             FpsSiemensVirtualTerminalsTreeNode,
                             FpsSiemensVirtualTerminalTreeNode,

                             FpsEsserVirtualTerminalsTreeNode,
                             FpsEsserVirtualTerminalTreeNode,

                             FpsSchrackVirtualTerminalsTreeNode,
                             FpsSchrackVirtualTerminalTreeNode,

                             FpsPolon6000VirtualTerminalsTreeNode,
                             FpsPolon6000VirtualTerminalTreeNode,

                             FpsPolon4000VirtualTerminalsTreeNode,
                             FpsPolon4000VirtualTerminalTreeNode,

                             FireProtectionSystemInputsNode,
                             FireProtectionSystemInputNode,

                             FireProtectionSystemOutputsNode,
                             FireProtectionSystemOutputNode,

                             FireProtectionSystemZonesNode,
                             FireProtectionSystemZoneNode,

                             VirtualTerminalFunctionKeysTreeNode,
                             VirtualTerminalFunctionKeyTreeNode,
                             VirtualTerminalInputsTreeNode,
                             VirtualTerminalInputTreeNode,
                             VirtualTerminalOutputsTreeNode,
                             VirtualTerminalOutputTreeNode,

                             AlarmSystemInputsNode,
                             AlarmSystemInputNode,

                             AlarmSystemOutputsNode,
                             AlarmSystemOutputNode,

                             AlarmSystemUsersNode,
                             AlarmSystemUserNode,

                             AlarmSystemZonesNode,
                             AlarmSystemZoneNode,

                             VisitZoneTreeNode,
                             VisitZoneAccessPointTreeNode,
                             VisitZoneExitPointsTreeNode,
                             VisitZoneEntryPointsTreeNode,

                             KoneAccessVirtualControllerTreeNode,
                             RootKoneAccessRightsTreeNode,
                             RootKoneProfileCollectionRightsTreeNode,
                             RootKoneProfileRightsTreeNode,
                             RootKoneAccessGridRightsTreeNode,
                             KoneAccessRightsTreeNode,
                             RootKoneCallTypeTreeNode,
                             KoneCallTypeTreeNode,
                             RootKoneHomeFloorTreeNode,
                             KoneHomeFloorTreeNode,
                             RootKonePersonCategoryTreeNode,
                             KonePersonCategoryTreeNode,
                             RootKoneTimeZoneTreeNode,
                             KoneTimeZoneTreeNode,                             
                             
                             KoneGroupControllerVirtualControllerTreeNode,
                             RootKoneGroupControllerGroupsTreeNode,
                             KoneGroupControllerGroupsTreeNode,
                             RootElevatorLiftsTreeNode,
                             ElevatorLiftsTreeNode,
                             RootFloorsTreeNode,
                             FloorsTreeNode,
                             RootKoneGroupControllerCallTypesTreeNode,
                             KoneGroupControllerCallTypeTreeNode,
                             RootKoneGroupControllerDopsTreeNode,
                             KoneGroupControllerDopTreeNode,
                             RootKoneTurnstileDisplaysTreeNode,
                             KoneTurnstileDisplaysTreeNode,

                             RootAccessUserGroupsAssetGroupTreeNode,
                             RootAccessUserGroupsPersonGroupTreeNode,
                             RootAccessUserGroupsVisitorGroupTreeNode,
                             RootAccessUserGroupsGroupTreeNode
                         };
        }

        /// <summary>Список всех узлов.</summary>
        protected override IBaseTreeNodeView[] Nodes => _nodes;

        /// <summary>Корень дерева - Узлы системы.</summary>
        public IRootSystemsTreeNodeView RootSystemTreeNode { get; }

        /// <summary>список предприятий.</summary>
        public IOrganizationTreeNodeView OrganizationTreeNode { get; }

        /// <summary>Группа субъетов доступа.</summary>
        public IRootAccessUsersTreeNodeView RootAccessUsersTreeNode { get; }

        /// <summary>Группа групп субъетов доступа.</summary>
        public IRootAccessUserGroupsTreeNodeView RootAccessUserGroupsTreeNode { get; }

        /// <summary>Группа субъетов доступа - персон.</summary>
        public IRootAccessUserPersonsTreeNodeView RootAccessUserPersonsTreeNode { get; }

        /// <summary>Группа субъетов доступа - посетителей.</summary>
        public IRootAccessUserVisitorsTreeNodeView RootAccessUserVisitorsTreeNode { get; }

        /// <summary>Группа субъетов доступа - материальных ценностей.</summary>
        public IRootAccessUserAssetsTreeNodeView RootAccessUserAssetsTreeNode { get; }

        /// <summary>Группа идентификаторов субъетов доступа.</summary>
        public IRootAccessCredentialsTreeNodeView RootAccessCredentialsTreeNode { get; }

        /// <summary>список дверей.</summary>
        public IRootAccessDoorsTreeNodeView RootAccessDoorsTreeNode { get; }

        /// <summary>Группа точек доступа.</summary>
        public IRootAccessPointsTreeNodeView RootAccessPointsTreeNode { get; }

        /// <summary>Группа политик доступа.</summary>
        public IRootAuthenticationPoliciesTreeNodeView RootAuthenticationPoliciesTreeNode { get; }

        /// <summary>Группа типов факторов аутентификации.</summary>
        public IRootCredentialAuthenticationFactorTypesTreeNodeView RootAuthenticationFactorTypesTreeNode { get; }

        /// <summary>Группа контроллеров доступа.</summary>
        public IRootAccessControllersTreeNodeView RootAccessControllersTreeNode { get; }

        /// <summary>Группа зон доступа.</summary>
        public IRootAccessControllerZonesTreeNodeView RootAccessZonesTreeNode { get; }

        /// <summary>Группа периметров охраны.</summary>
        public IRootPerimeterZonesTreeNodeView RootPerimeterZonesTreeNode { get; }

        /// <summary>Группа источников бесперебойного питания.</summary>
        public IRootAccessControllerPowerSuppliesTreeNodeView RootPowerSuppliesTreeNode { get; }

        /// <summary>Группа охранных зон.</summary>
        public IRootAccessControllerAlarmZonesTreeNodeView RootAlarmZonesTreeNode { get; }

        /// <summary>Группа правил доступа.</summary>
        public IRootAccessRightsTreeNodeView RootAccessRightsTreeNode { get; }

        /// <summary>Группа базовых правил доступа.</summary>
        public IRootAccessRightsBasicTreeNodeView RootAccessRightsBasicTreeNode { get; protected set; }

        /// <summary>Группа расширенных правил доступа.</summary>
        public IRootAccessRightsAdvancedTreeNodeView RootAccessRightsAdvancedTreeNode { get; }

        /// <summary>Группа групп правил доступа.</summary>
        public IRootAccessRightsGroupsTreeNodeView RootAccessRightsGroupsTreeNode { get; }

        /// <summary>Группа календарей.</summary>
        public IRootCalendarsTreeNodeView RootCalendarsTreeNode { get; }

        /// <summary>Группа графиков.</summary>
        public IRootSchedulesTreeNodeView RootSchedulesTreeNode { get; }

        /// <summary>Группа устройств считывания отпечатков пальцев.</summary>
        public IRootFingerprintDevicesTreeNodeView RootFingerprintDevicesTreeNode { get; }

        /// <summary>Группа зон временного хранения.</summary>
        public IRootVisitZonesTreeNodeView RootVisitZonesTreeNode { get; }

        /// <summary>Узел базового идентификатора субъета доступа.</summary>
        public IAccessCredentialTreeNodeView AccessCredentialTreeNode { get; }

        /// <summary>Узел субъета доступа - персоны.</summary>
        public IAccessUserPersonTreeNodeView AccessUserPersonTreeNode { get; }

        /// <summary>Узел субъета доступа - посетителя.</summary>
        public IAccessUserVisitorTreeNodeView AccessUserVisitorTreeNode { get; }

        /// <summary>Узел субъета доступа - материальной ценности.</summary>
        public IAccessUserAssetTreeNodeView AccessUserAssetTreeNode { get; }

        /// <summary>Добавление идентификатора субъекта доступа - материальной ценности.</summary>
        public IAccessUserAssetCredentialTreeNodeAssignView AccessUserAssetCredentialTreeNode { get; }

        /// <summary>Добавление идентификатора субъекта доступа - персоны.</summary>
        public IAccessUserPersonCredentialTreeNodeAssignView AccessUserPersonCredentialTreeNode { get; }

        /// <summary>Группа идентификаторов субъетов доступа - материальных ценностей.</summary>
        public IAccessUserAssetCredentialsTreeNodeView AccessUserAssetCredentialsTreeNode { get; }

        /// <summary>Группа идентификаторов субъетов доступа - персон.</summary>
        public IAccessUserPersonCredentialsTreeNodeView AccessUserPersonCredentialsTreeNode { get; }

        /// <summary>Добавление идентификатора субъекта доступа - посетителя.</summary>
        public IAccessUserVisitorCredentialTreeNodeAssignView AccessUserVisitorCredentialTreeNode { get; }

        /// <summary>Группа идентификаторов субъетов доступа - посетителей.</summary>
        public IAccessUserVisitorCredentialsTreeNodeView AccessUserVisitorCredentialsTreeNode { get; }

        /// <summary>Узел группы субъекта доступа.</summary>
        public IAccessUserGroupTreeNodeView AccessUserGroupTreeNode { get; }

        /// <summary>Узел правил доступа.</summary>
        public IAccessRightsTreeNodeView AccessRightsTreeNode { get; }

        /// <summary>Узел группы правил доступа.</summary>
        public IAccessRightsGroupTreeNodeView AccessRightsGroupTreeNode { get; }

        /// <summary>Группа запрещающих правил доступа.</summary>
        public IAccessRightsNegativeRulesTreeNodeView AccessRightsNegativeRulesTreeNode { get; }

        /// <summary>Группа разрешающих правил доступа</summary>
        public IAccessRightsPositiveRulesTreeNodeView AccessRightsPositiveRulesTreeNode { get; }

        /// <summary>Узел разрешающего правила точки доступа.</summary>
        public IAccessPositiveRuleTreeNodeView AccessPositiveRuleTreeNode { get; }

        /// <summary>Узел запрещающего правила точки доступа.</summary>
        public IAccessNegativeRuleTreeNodeView AccessNegativeRuleTreeNode { get; }

        /// <summary>Узел точки доступа.</summary>
        public IAccessPointTreeNodeView AccessPointTreeNode { get; }

        /// <summary>Группа дверей.</summary>
        public IAccessPointDoorsTreeNodeView AccessPointDoorsTreeNode { get; }

        /// <summary>Добавление двери на точку доступа.</summary>
        public IAccessPointAccessDoorTreeNodeAssignView AccessPointAccessDoorTreeNode { get; }

        /// <summary>Добавление дополнительного идентификатора субъекта доступа на точку доступа.</summary>
        public IAccessPointCredentialDataInputTreeNodeAssignView AccessPointCredentialDataInputTreeNode { get; }

        /// <summary>Группа дополнительных входов идентификаторов субъектов доступа.</summary>
        public IAccessPointCredentialDataInputsTreeNodeView AccessPointCredentialDataInputsTreeNode { get; }

        /// <summary>Группа входов.</summary>
        public IAccessPointInputsTreeNodeView AccessPointInputsTreeNode { get; }

        /// <summary>Вход.</summary>
        public IAccessPointInputTreeNodeView AccessPointInputTreeNode { get; }

        /// <summary>Группа выходов.</summary>
        public IAccessPointOutputsTreeNodeView AccessPointOutputsTreeNode { get; }

        /// <summary>Выход.</summary>
        public IAccessPointOutputTreeNodeView AccessPointOutputTreeNode { get; }

        /// <summary>Группа функциональных клавиш.</summary>
        public IAccessPointFunctionKeysTreeNodeView AccessPointFunctionKeysTreeNode { get; }

        /// <summary>Функциональная клавиша.</summary>
        public IAccessPointFunctionKeyTreeNodeView AccessPointFunctionKeyTreeNode { get; }

        /// <summary>Группа точек автоматизации.</summary>
        public IRootAccessControllerAutomationPointsTreeNodeView RootAccessControllerAutomationPointsTreeNode { get; }

        /// <summary>Группа шаблонов точек автоматизации.</summary>
        public IRootAutomationPointsTreeNodeView RootAutomationPointsTreeNode { get; }

        /// <summary>Узел точки автоматизации.</summary>
        public IAutomationPointTreeNodeView AutomationPointTreeNode { get; }

        /// <summary>Группа входов (входные контакты).</summary>
        public IAutomationPointInputsTreeNodeView AutomationPointInputsTreeNode { get; }

        /// <summary>Узел входа (входной контакт).</summary>
        public IAutomationPointInputTreeNodeView AutomationPointInputTreeNode { get; }

        /// <summary>Группа выходов (выходные контакты).</summary>
        public IAutomationPointOutputsTreeNodeView AutomationPointOutputsTreeNode { get; }

        /// <summary>Узел выхода (выходной контакт).</summary>
        public IAutomationPointOutputTreeNodeView AutomationPointOutputTreeNode { get; }

        /// <summary>Группа клавиш управления.</summary>
        public IAutomationPointFunctionKeysTreeNodeView AutomationPointFunctionKeysTreeNode { get; }

        /// <summary>Функциональные клавиши управления.</summary>
        public IAutomationPointFunctionKeyTreeNodeView AutomationPointFunctionKeyTreeNode { get; }

        /// <summary>Узел группы точек автоматизации.</summary>
        public IAutomationPointGroupTreeNodeView AutomationPointGroupTreeNode { get; }

        /// <summary>Группа функциональных клавиш.</summary>
        public IAccessDoorFunctionKeysTreeNodeView AccessDoorFunctionKeysTreeNode { get; }

        /// <summary>Функциональная клавиша.</summary>
        public IAccessDoorFunctionKeyTreeNodeView AccessDoorFunctionKeyTreeNode { get; }

        /// <summary>Группа функциональных клавиш.</summary>
        public IAlarmZoneFunctionKeysTreeNodeView AlarmZoneFunctionKeysTreeNode { get; }

        /// <summary>Функциональная клавиша.</summary>
        public IAlarmZoneFunctionKeyTreeNodeView AlarmZoneFunctionKeyTreeNode { get; }

        /// <summary>Группа команд управления точки доступа.</summary>
        public IAccessPointControlCommandsTreeNodeView AccessPointControlCommandsTreeNode { get; }

        /// <summary>Команда управления точки доступа.</summary>
        public IAccessPointControlCommandTreeNodeView AccessPointControlCommandTreeNode { get; }

        /// <summary>Команда управления точки автоматизации.</summary>
        public IAutomationPointControlCommandTreeNodeView AutomationPointControlCommandTreeNode { get; }

        /// <summary>Группа команд управления точки автоматизации.</summary>
        public IAutomationPointControlCommandsTreeNodeView AutomationPointControlCommandsTreeNode { get; }

        /// <summary>Группа команд управления двери.</summary>
        public IAccessDoorControlCommandsTreeNodeView AccessDoorControlCommandsTreeNode { get; }

        /// <summary>Команда управления двери.</summary>
        public IAccessDoorControlCommandTreeNodeView AccessDoorControlCommandTreeNode { get; }

        /// <summary>Группа команд управления охранной зоны.</summary>
        public IAlarmZoneControlCommandsTreeNodeView AlarmZoneControlCommandsTreeNode { get; }

        /// <summary>Команда управления охранной зоны.</summary>
        public IAlarmZoneControlCommandTreeNodeView AlarmZoneControlCommandTreeNode { get; }

        /// <summary>Узел двери.</summary>
        public IAccessDoorTreeNodeView AccessDoorTreeNode { get; }

        /// <summary>Узел группы дверей.</summary>
        public IAccessDoorGroupTreeNodeView AccessDoorGroupTreeNode { get; }

        /// <summary>Группа входов (входные контакты).</summary>
        public IAccessDoorInputsTreeNodeView AccessDoorInputsTreeNode { get; }

        /// <summary>Вход (входной контакт).</summary>
        public IAccessDoorInputTreeNodeView AccessDoorInputTreeNode { get; }

        /// <summary>Группа выходов (выходные контакты).</summary>
        public IAccessDoorOutputsTreeNodeView AccessDoorOutputsTreeNode { get; }

        /// <summary>Выход (выходной контакт).</summary>
        public IAccessDoorOutputTreeNodeView AccessDoorOutputTreeNode { get; }

        /// <summary>Группа функциональных клавиш.</summary>
        public IAccessZoneFunctionKeysTreeNodeView AccessZoneFunctionKeysTreeNode { get; }

        /// <summary>Функциональная клавиша.</summary>
        public IAccessZoneFunctionKeyTreeNodeView AccessZoneFunctionKeyTreeNode { get; }

        /// <summary>Группа команд управления зоны доступа.</summary>
        public IAccessZoneControlCommandsTreeNodeView AccessZoneControlCommandsTreeNode { get; }

        /// <summary>Команда управления зоны доступа.</summary>
        public IAccessZoneControlCommandTreeNodeView AccessZoneControlCommandTreeNode { get; }

        /// <summary>Группа входов (входные контакты).</summary>
        public IAccessZoneInputsTreeNodeView AccessZoneInputsTreeNode { get; }

        /// <summary>Вход (входной контакт).</summary>
        public IAccessZoneInputTreeNodeView AccessZoneInputTreeNode { get; }

        /// <summary>Группа выходов (выходные контакты).</summary>
        public IAccessZoneOutputsTreeNodeView AccessZoneOutputsTreeNode { get; }

        /// <summary>Выход (выходной контакт).</summary>
        public IAccessZoneOutputTreeNodeView AccessZoneOutputTreeNode { get; }

        /// <summary>Узел зоны доступа.</summary>
        public IAccessZoneTreeNodeView AccessZoneTreeNode { get; }

        /// <summary>Группа точек прохода во внутреннюю зону</summary>
        public IAccessZoneEntryPointsTreeNodeView AccessZoneEntryPointsTreeNode { get; }

        /// <summary>Группа точек прохода из внутридней зоны.</summary>
        public IAccessZoneExitPointsTreeNodeView AccessZoneExitPointsTreeNode { get; }

        /// <summary>Группа внутренних точек доступа.</summary>
        public IAccessZoneInternalPointsTreeNodeView AccessZoneInternalPointsTreeNode { get; }

        /// <summary>Добавление точки доступа в точку прохода во внутреннюю зону.</summary>
        public IAccessZoneAccessPointTreeNodeAssignView AccessZoneAccessPointTreeNode { get; }

        /// <summary>Узел точки охранного периметра.</summary>
        public IPerimeterZoneTreeNodeView PerimeterZoneTreeNode { get; }

        /// <summary>Группа точек прохода в зону охранного периметра.</summary>
        public IPerimeterZoneEntryPointsTreeNodeView PerimeterZoneEntryPointsTreeNode { get; }

        /// <summary>Группа точек прохода из зоны охранного периметра.</summary>
        public IPerimeterZoneExitPointsTreeNodeView PerimeterZoneExitPointsTreeNode { get; }

        /// <summary>Группа внутренних точек зоны охранного периметра.</summary>
        public IPerimeterZoneInternalPointsTreeNodeView PerimeterZoneInternalPointsTreeNode { get; }

        /// <summary>Добавление точки доступа на точку охранного периметра.</summary>
        public IPerimeterZoneAccessPointTreeNodeAssignView PerimeterZoneAccessPointTreeNode { get; }

        /// <summary>Группа функциональных кнопок.</summary>
        public IPowerSupplyFunctionKeysTreeNodeView PowerSupplyFunctionKeysTreeNode { get; }

        /// <summary>Функциональная клавиша.</summary>
        public IPowerSupplyFunctionKeyTreeNodeView PowerSupplyFunctionKeyTreeNode { get; }

        /// <summary>Группа команд управления блока питания.</summary>
        public IPowerSupplyControlCommandsTreeNodeView PowerSupplyControlCommandsTreeNode { get; }

        /// <summary>Команда управления блока питания.</summary>
        public IPowerSupplyControlCommandTreeNodeView PowerSupplyControlCommandTreeNode { get; }

        /// <summary>Группа входов (входные контакты).</summary>
        public IPowerSupplyInputsTreeNodeView PowerSupplyInputsTreeNode { get; }

        /// <summary>Вход (входной контакт).</summary>
        public IPowerSupplyInputTreeNodeView PowerSupplyInputTreeNode { get; }

        /// <summary>Группа выходов (выходные контакты).</summary>
        public IPowerSupplyOutputsTreeNodeView PowerSupplyOutputsTreeNode { get; }

        /// <summary>Выход (выходной контакт).</summary>
        public IPowerSupplyOutputTreeNodeView PowerSupplyOutputTreeNode { get; }

        /// <summary>Узел блока питания.</summary>
        public IPowerSupplyTreeNodeView PowerSupplyTreeNode { get; }

        /// <summary>Добавление точки доступа на точку обслуживания блока питания.</summary>
        public IPowerSupplyAccessPointTreeNodeAssignView PowerSupplyAccessPointTreeNode { get; }

        /// <summary>Группа функциональных кнопок.</summary>
        public IMainBoardFunctionKeysTreeNodeView MainBoardFunctionKeysTreeNode { get; }

        /// <summary>Функциональная клавиша.</summary>
        public IMainBoardFunctionKeyTreeNodeView MainBoardFunctionKeyTreeNode { get; }

        /// <summary>Группа команд управления контроллера.</summary>
        public IMainBoardControlCommandsTreeNodeView MainBoardControlCommandsTreeNode { get; }

        /// <summary>Команда управления контроллера.</summary>
        public IMainBoardControlCommandTreeNodeView MainBoardControlCommandTreeNode { get; }

        /// <summary>Группа входов (входные контакты).</summary>
        public IMainBoardInputsTreeNodeView MainBoardInputsTreeNode { get; }

        /// <summary>Вход (входной контакт).</summary>
        public IMainBoardInputTreeNodeView MainBoardInputTreeNode { get; }

        /// <summary>Группа выходов (выходные контакты).</summary>
        public IMainBoardOutputsTreeNodeView MainBoardOutputsTreeNode { get; }

        /// <summary>Выход (выходной контакт).</summary>
        public IMainBoardOutputTreeNodeView MainBoardOutputTreeNode { get; }

        /// <summary>Корень дерева - Рут контроллер.</summary>
        public IRootAccessControllerMainBoardTreeNodeView MainBoardRootTreeNode { get; }

        /// <summary>Добавление точки доступа на точку обслуживания устройства ввода-вывода.</summary>
        public IMainBoardAccessPointTreeNodeAssignView MainBoardAccessPointTreeNode { get; }

        /// <summary>Узел именованного контроллера доступа - охранной зоны.</summary>
        public IAlarmZoneTreeNodeView AlarmZoneTreeNode { get; }

        /// <summary>Группа точек нулирования охранной зоны.</summary>
        public IAlarmZoneArmingPointsTreeNodeView ArmingPointsTreeNode { get; }

        /// <summary>Добавление точки доступа на точку нулирования охранной зоны.</summary>
        public IAlarmZoneArmingPointsAccessPointTreeNodeAssignView AlarmZoneArmingPointsAccessPointTreeNode { get; }

        /// <summary>Группа входов (входные контакты).</summary>
        public IAlarmZoneInputsTreeNodeView AlarmZoneInputsTreeNode { get; }

        /// <summary>Вход (входной контакт).</summary>
        public IAlarmZoneInputTreeNodeView AlarmZoneInputTreeNode { get; }

        /// <summary>Группа выходов (выходные контакты).</summary>
        public IAlarmZoneOutputsTreeNodeView AlarmZoneOutputsTreeNode { get; }

        /// <summary>Выход (выходной контакт).</summary>
        public IAlarmZoneOutputTreeNodeView AlarmZoneOutputTreeNode { get; }

        /// <summary>Узел шаблона политики доступа субъекта доступа к точке доступа.</summary>
        public IAuthenticationPolicyTreeNodeView AuthenticationPolicyTreeNode { get; }

        /// <summary>Узел типа фактора аутентификации учетных данных.</summary>
        public ICredentialAuthenticationFactorTypeTreeNodeView AuthenticationFactorTypeTreeNode { get; }

        /// <summary>Узел календаря.</summary>
        public ICalendarTreeNodeView CalendarTreeNode { get; }

        /// <summary>Узел графика.</summary>
        public IScheduleTreeNodeView ScheduleTreeNode { get; }

        /// <summary>Узел группы специального испольнения графика.</summary>
        public ISpecialEventTreeNodeView SpecialEventTreeNode { get; }

        /// <summary>Устройство считывания отпечатков пальцев.</summary>
        public IFingerprintDeviceTreeNodeView FingerprintDeviceTreeNode { get; }

        /// <summary>
        /// This property has a public setter, unlike most in this type. A value assigned after
        /// construction replaces only what the property returns; the element in _nodes still refers
        /// to the CredentialAuthenticationFactorTreeNodeView created in the constructor.
        /// </summary>
        public ICredentialAuthenticationFactorTreeNodeView CredentialAuthenticationFactorTreeNode { get;  set; }

        /// <summary>Корень-группа серверов связи.</summary>
        public IRootCommunicationServersTreeNodeView RootCommunicationServersTreeNode { get; }

        /// <summary>Узел сервера связи.</summary>
        public ICommunicationServerTreeNodeView CommunicationServerTreeNode { get; }

        /// <summary>Корень-группа сетей.</summary>
        public IRootNetworksTreeNodeView RootNetworksTreeNode { get; }

        /// <summary>Узел сети.</summary>
        public INetworkTreeNodeView NetworkTreeNode { get; }

        /// <summary>Узел контроллера доступа.</summary>
        public IAccessControllerTreeNodeView AccessControllerTreeNode { get; }

        /// <summary>Узел корневой группы точек доступа.</summary>
        public IRootAccessControllerPointsTreeNodeView RootAccessControllerPointsTreeNode { get; }

        /// <summary>Узел корневой группы дверей.</summary>
        public IRootAccessControllerDoorsTreeNodeView RootAccessControllerDoorsTreeNode { get; }

        /// <summary>
        /// Set once in the constructor from RootAccessControllerReadersTreeNodeView and listed in
        /// the array after AccessDoorGroupTreeNode, directly before CredentialDataInputTreeNode.
        /// </summary>
        public IRootAccessControllerReadersTreeNodeView RootAccessControllerReadersTreeNode { get; }

        /// <summary>
        /// Set once in the constructor and listed in the array directly after
        /// RootAccessControllerReadersTreeNode, before the controller inputs root.
        /// </summary>
        public ICredentialDataInputTreeNodeView CredentialDataInputTreeNode { get; }

        /// <summary>Узел корневой группы входов (входных контактов) контроллера доступа.</summary>
        public IRootAccessControllerInputsTreeNodeView RootAccessControllerInputsTreeNode { get; }

        /// <summary>Узел входа (входного контакта) контроллера доступа.</summary>
        public IInputTreeNodeView InputTreeNode { get; }

        /// <summary>Узел корневой группы индикаторов контроллера доступа.</summary>
        public IRootAccessControllerDisplaysTreeNodeView RootAccessControllerDisplaysTreeNode { get; }

        /// <summary>Узел индикатора контроллера доступа.</summary>
        public IDisplayTreeNodeView DisplayTreeNode { get; }

        /// <summary>Узел кореневой группы строк индикатора контроллера доступа.</summary>
        public IRootDisplayLineTreeNodeView RootDisplayLineTreeNode { get; }

        /// <summary>Узел строки индикатора контроллера доступа.</summary>
        public IDisplayLineTreeNodeView DisplayLineTreeNode { get; }

        /// <summary>Узел корневой группы функциональных клавиш контроллера доступа.</summary>
        public IRootAccessControllerFunctionKeysTreeNodeView RootAccessControllerFunctionKeysTreeNode { get; }

        /// <summary>Узел функциональной клавиши контроллера доступа.</summary>
        public IFunctionKeyTreeNodeView FunctionKeyTreeNode { get; }

        /// <summary>Узел корневой группы выходов (выходных контактов) контроллера доступа.</summary>
        public IRootAccessControllerOutputsTreeNodeView RootAccessControllerOutputsTreeNode { get; }

        /// <summary>Узел выхода (выходного контакта) контроллера доступа.</summary>
        public IOutputTreeNodeView OutputTreeNode { get; }

        /// <summary>Узел корневой группы команд управления контроллера доступа.</summary>
        public IRootAccessControllerControlCommandsTreeNodeView RootAccessControllerControlCommandsTreeNode { get; }

        /// <summary>Узел команды управления контроллера доступа.</summary>
        public IControlCommandTreeNodeView ControlCommandTreeNode { get; }

        /// <summary>Узел корневой группы устройств контроллера доступа.</summary>
        public IRootAccessControllerDevicesTreeNodeView RootAccessControllerDevicesTreeNode { get; }

        /// <summary>Узел устройства контроллера доступа.</summary>
        public IDeviceTreeNodeView DeviceTreeNode { get; }

        /// <summary>Узел объекта устройства контроллера доступа.</summary>
        public IDeviceObjectTreeNodeView DeviceObjectTreeNode { get; }

        /// <summary>Корневая-группа составных команд управления.</summary>
        public IRootCompositeCommandsTreeNodeView RootCompositeCommandsTreeNode { get; }

        /// <summary>Составная команда управления.</summary>
        public ICompositeCommandTreeNodeView CompositeCommandTreeNode { get; }

        /// <summary>Удаленные исполнительные команды составной команды управления.</summary>
        public ICompositeCommandRemoteCommandsTreeNodeView CompositeCommandRemoteCommandsTreeNode { get; }

        /// <summary>Команды управления компонентов составной команды управления.</summary>
        public ICompositeCommandControlCommandsTreeNodeView CompositeCommandControlCommandsTreeNode { get; }

        /// <summary>Удаленная исполнительная команда составной команды управления.</summary>
        public ICompositeCommandRemoteCommandTreeNodeView CompositeCommandRemoteCommandTreeNode { get; }

        /// <summary>Команда управления компонента составной команды управления.</summary>
        public ICompositeCommandControlCommandTreeNodeView CompositeCommandControlCommandTreeNode { get; }

        /// <summary>Узел Родительской группы сервера сервера виртуальных контроллеров.</summary>
        public IRootVirtualControllerServersTreeNodeView RootVirtualControllerServersTreeNode { get; }

        /// <summary>Узел сервера виртуальных контроллеров.</summary>
        public IVirtualControllerServerTreeNodeView VirtualControllerServerTreeNode { get; }

        /// <summary>Узел Родительской группы устройств виртуальных контроллеров RACS сервера.</summary>
        public IRootVirtualControllerRacsNetDevicesTreeNodeView RootVirtualControllerRacsNetDevicesTreeNode { get; }

        /// <summary>Узел устройства виртуальных контроллеров RACS.</summary>
        public IVirtualControllerRacsNetDeviceTreeNodeView VirtualControllerRacsNetDeviceTreeNode { get; }

        /// <summary>Узел Родительской группы устройств виртуальных контроллеров RACS.</summary>
        public IRootVirtualControllerRacsDevicesTreeNodeView RootVirtualControllerRacsDevicesTreeNode { get; }

        /// <summary>Узел устройства виртуальных контроллеров RACS.</summary>
        public IVirtualControllerRacsDeviceTreeNodeView VirtualControllerRacsDeviceTreeNode { get; }

        /// <summary>Элемент  виртуальный контроллер ЗСРК</summary>
        public IPosVirtualControllerTreeNodeView PosVirtualControllerTreeNodeView { get; }

        /// <summary>Элемент корневой группы теоминалов ЗСРК</summary>
        public IRootPosTerminalsTreeNodeView RootPosTerminalsTreeNode { get; }

        /// <summary>Элемент  Терминал ЗСРК</summary>
        public IPosTerminalTreeNodeView PosTerminalTreeNode { get; }

        /// <summary>Элемент устройства подачи ЗСРК</summary>
        public IFeederTreeNodeView FeederTreeNode { get; }

        /// <summary>Элемент  виртуальный контроллер УЗНТ</summary>
        public IHireVirtualControllerTreeNodeView HireVirtualControllerTreeNodeView { get; }

        /// <summary>Элемент корневой группы теоминалов УЗНТ</summary>
        public IRootHireVirtualTerminalsTreeNodeView RootHireVirtualTerminalsTreeNode { get; }

        /// <summary>Элемент  Терминал УЗНТ</summary>
        public IHireVirtualTerminalTreeNodeView HireVirtualTerminalTreeNode { get; }

        /// <summary>Элемент  CерверPort КПП</summary>
        public IPortVirtualControllerTreeNodeView PortVirtualControllerTreeNode { get; }

        /// <summary>Папка профилей КПП</summary>
        public IRootPortProfilesTreeNodeView RootPortProfilesTreeNode { get; }

        /// <summary>Профиль КПП</summary>
        public IPortProfileTreeNodeView PortProfileTreeNode { get; }

        /// <summary>Папка шаблонов КПП</summary>
        public IRootPortTemplatesTreeNodeView RootPortTemplatesTreeNode { get; }

        /// <summary>Шаблон КПП</summary>
        public IPortTemplateTreeNodeView PortTemplateTreeNode { get; }

        /// <summary>Папка групп КПП</summary>
        public IRootPortMasterGroupsTreeNodeView RootPortMasterGroupsTreeNode { get; }

        /// <summary>Группа КПП</summary>
        public IPortMasterGroupTreeNodeView PortMasterGroupTreeNode { get; }

        /// <summary>Элемент Универсальное соответствие типов факторов в лифтах</summary>
        public IRootElevatorFactorTypeMappingTreeNodeView RootElevatorFactorTypeMappingTreeNodeView { get; }

        /// <summary>Элемент Универсальное соответствие типов факторов в лифтах</summary>
        public IElevatorFactorTypeMappingTreeNodeView ElevatorFactorTypeMappingTreeNodeView { get; }

        /// <summary>Элемент  виртуальный контроллер ЗСРК</summary>
        public IZsrkVirtualControllerTreeNodeView ZsrkVirtualControllersTreeNode { get; }

        /// <summary>Группа групп.</summary>
        public IRootAccessUserGroupsAssetGroupTreeNodeView RootAccessUserGroupsAssetGroupTreeNode { get; }

        /// <summary>Группа групп.</summary>
        public IRootAccessUserGroupsPersonGroupTreeNodeView RootAccessUserGroupsPersonGroupTreeNode { get; }

        /// <summary>Группа групп.</summary>
        public IRootAccessUserGroupsVisitorGroupTreeNodeView RootAccessUserGroupsVisitorGroupTreeNode { get; }

        /// <summary>Группа типов групп.</summary>
        public IRootAccessUserGroupsGroupTreeNodeView RootAccessUserGroupsGroupTreeNode { get; }

        /// <summary>Группа Терминалов Интегра.</summary>
        public IIntegraVirtualTerminalsTreeNodeView IntegraVirtualTerminalsTreeNode { get; }

        /// <summary>Терминал Интегра.</summary>
        public IIntegraVirtualTerminalTreeNodeView IntegraVirtualTerminalTreeNode { get; }

        /// <summary>Группа Терминалов Галактика.</summary>
        public IGalaxyVirtualTerminalsTreeNodeView GalaxyVirtualTerminalsTreeNode { get; }

        /// <summary>Терминал Галактика.</summary>
        public IGalaxyVirtualTerminalTreeNodeView GalaxyVirtualTerminalTreeNode { get; }

        /// <summary>Элемент  виртуальный контроллер Otis</summary>
        public IOtisVirtualControllerTreeNodeView OtisVirtualControllerTreeNodeView { get; }

        /// <summary>Элемент корневой группы теоминалов Otis</summary>
        public IRootOtisVirtualTerminalsTreeNodeView RootOtisVirtualTerminalsTreeNode { get; }

        /// <summary>Элемент  Терминал Otis</summary>
        public IOtisVirtualTerminalTreeNodeView OtisVirtualTerminalTreeNode { get; }

        /// <summary>Группа Терминалов Ключница.</summary>
        public IKeyDepositorVirtualTerminalsTreeNodeView KeyDepositorVirtualTerminalsTreeNode { get; }

        /// <summary>Терминал Ключница.</summary>
        public IKeyDepositorVirtualTerminalTreeNodeView KeyDepositorVirtualTerminalTreeNode { get; }

        /// <summary>Группа Терминалов службы каталогов.</summary>
        public IDirectoryServiceVirtualTerminalsTreeNodeView DirectoryServiceVirtualTerminalsTreeNode { get; }

        /// <summary>Терминал службы каталогов.</summary>
        public IDirectoryServiceVirtualTerminalTreeNodeView DirectoryServiceVirtualTerminalTreeNode { get; }

        /// <summary>Группа Терминалов Ixdalin.</summary>
        public IFpsIxdalinVirtualTerminalsTreeNodeView FpsIxdalinVirtualTerminalsTreeNode { get; }

        /// <summary>Терминал Ixdalin.</summary>
        public IFpsIxdalinVirtualTerminalTreeNodeView FpsIxdalinVirtualTerminalTreeNode { get; }

        /// <summary>Группа Терминалов Siemens.</summary>
        public IFpsSiemensVirtualTerminalsTreeNodeView FpsSiemensVirtualTerminalsTreeNode { get; }

        /// <summary>Терминал Siemens.</summary>
        public IFpsSiemensVirtualTerminalTreeNodeView FpsSiemensVirtualTerminalTreeNode { get; }

        /// <summary>Группа Терминалов Esser.</summary>
        public IFpsEsserVirtualTerminalsTreeNodeView FpsEsserVirtualTerminalsTreeNode { get; }

        /// <summary>Терминал Esser.</summary>
        public IFpsEsserVirtualTerminalTreeNodeView FpsEsserVirtualTerminalTreeNode { get; }

        /// <summary>Группа Терминалов Schrack.</summary>
        public IFpsSchrackVirtualTerminalsTreeNodeView FpsSchrackVirtualTerminalsTreeNode { get; }

        /// <summary>Терминал Schrack.</summary>
        public IFpsSchrackVirtualTerminalTreeNodeView FpsSchrackVirtualTerminalTreeNode { get; }

        /// <summary>Группа Терминалов Polon 6000.</summary>
        public IFpsPolon6000VirtualTerminalsTreeNodeView FpsPolon6000VirtualTerminalsTreeNode { get; }

        /// <summary>Терминал Polon 6000.</summary>
        public IFpsPolon6000VirtualTerminalTreeNodeView FpsPolon6000VirtualTerminalTreeNode { get; }

        /// <summary>Группа Терминалов Polon 4000.</summary>
        public IFpsPolon4000VirtualTerminalsTreeNodeView FpsPolon4000VirtualTerminalsTreeNode { get; }

        /// <summary>Терминал Polon 4000.</summary>
        public IFpsPolon4000VirtualTerminalTreeNodeView FpsPolon4000VirtualTerminalTreeNode { get; }

        /// <summary>Группа входов (входные контакты).</summary>
        public IRootFireProtectionSystemInputsTreeNodeView FireProtectionSystemInputsNode { get; }

        /// <summary>Вход (входной контакт).</summary>
        public IFireProtectionSystemInputTreeNodeView FireProtectionSystemInputNode { get; }

        /// <summary>Группа выходов (выходные контакты).</summary>
        public IRootFireProtectionSystemOutputsTreeNodeView FireProtectionSystemOutputsNode { get; }

        /// <summary>Выход (выходной контакт).</summary>
        public IFireProtectionSystemOutputTreeNodeView FireProtectionSystemOutputNode { get; }

        /// <summary>Внутренние зоны расширителя зон.</summary>
        public IRootFireProtectionSystemZonesTreeNodeView FireProtectionSystemZonesNode { get; }

        /// <summary>Зона расширителя зон.</summary>
        public IFireProtectionSystemZoneTreeNodeView FireProtectionSystemZoneNode { get; }

        /// <summary>Группа функциональных кнопок.</summary>
        public IVirtualTerminalFunctionKeysTreeNodeView VirtualTerminalFunctionKeysTreeNode { get; }

        /// <summary>Функциональная клавиша.</summary>
        public IVirtualTerminalFunctionKeyTreeNodeView VirtualTerminalFunctionKeyTreeNode { get; }

        /// <summary>Группа входов (входные контакты).</summary>
        public IVirtualTerminalInputsTreeNodeView VirtualTerminalInputsTreeNode { get; }

        /// <summary>Вход (входной контакт).</summary>
        public IVirtualTerminalInputTreeNodeView VirtualTerminalInputTreeNode { get; }

        /// <summary>Группа выходов (выходные контакты).</summary>
        public IVirtualTerminalOutputsTreeNodeView VirtualTerminalOutputsTreeNode { get; }

        /// <summary>Выход (выходной контакт).</summary>
        public IVirtualTerminalOutputTreeNodeView VirtualTerminalOutputTreeNode { get; }

        /// <summary>Группа входов (входные контакты).</summary>
        public IRootAlarmSystemInputsTreeNodeView AlarmSystemInputsNode { get; }

        /// <summary>Вход (входной контакт).</summary>
        public IAlarmSystemInputTreeNodeView AlarmSystemInputNode { get; }

        /// <summary>Группа выходов (выходные контакты).</summary>
        public IRootAlarmSystemOutputsTreeNodeView AlarmSystemOutputsNode { get; }

        /// <summary>Выход (выходной контакт).</summary>
        public IAlarmSystemOutputTreeNodeView AlarmSystemOutputNode { get; }

        /// <summary>Пользователи пульта охраны.</summary>
        public IRootAlarmSystemUsersTreeNodeView AlarmSystemUsersNode { get; }

        /// <summary>Пользователь пульта охраны.</summary>
        public IAlarmSystemUserTreeNodeView AlarmSystemUserNode { get; }

        /// <summary>Внутренние зоны расширителя зон.</summary>
        public IRootAlarmSystemZonesTreeNodeView AlarmSystemZonesNode { get; }

        /// <summary>Зона расширителя зон.</summary>
        public IAlarmSystemZoneTreeNodeView AlarmSystemZoneNode { get; }

        /// <summary>Корневой элемент дерева зон возврата актива.</summary>
        public IRootAssetReturnControlZonesTreeNodeView RootAssetReturnControlZoneTreeNode { get; }

        /// <summary>Узел зоны возврата актива.</summary>
        public IAssetReturnControlZoneTreeNodeView AssetReturnControlZoneTreeNode { get; }

        /// <summary>Группа точек охранного периметра зоны возврата актива.</summary>
        public IAssetReturnControlZoneAccessPointsTreeNodeView AssetReturnControlZoneAccessPointsTreeNode { get; }

        /// <summary>Группа актив зоны возврата актива.</summary>
        public IAssetReturnControlZoneAssetsTreeNodeView AssetReturnControlZoneAssetsTreeNode { get; }

        /// <summary>Группа исключений зоны возврата актива.</summary>
        public IAssetReturnControlZoneExceptionPersonsTreeNodeView AssetReturnControlZoneExceptionPersonsTreeNode { get; }

        /// <summary>Добавление на зоны возврата актива точки доступа в зоне.</summary>
        public IAssetReturnControlZoneAccessPointTreeNodeAssignView AssetReturnControlZoneAccessPointAssignTreeNode { get; }

        /// <summary>Добавление в зону возврата актива.</summary>
        public IAssetReturnControlZoneAssetTreeNodeAssignView AssetReturnControlZoneAssetAssignTreeNode { get; }

        /// <summary>Добавление в зону возврата актива исключения.</summary>
        public IAssetReturnControlZoneExceptionPersonTreeNodeAssignView AssetReturnControlZoneExceptionPersonAssignTreeNode { get; }

        /// <summary>
        /// Settable after construction, but Nodes keeps the instance assigned in the constructor,
        /// so replacing this value does not change what Nodes returns.
        /// </summary>
        public IRootGlobalAccessZonesTreeNodeView RootGlobalAccessZonesTreeNode { get; set; }

        /// <summary>
        /// Also publicly settable; _nodes holds the reference read during construction, so a later
        /// replacement changes only this property.
        /// </summary>
        public IGlobalAccessZoneEntryPointsTreeNodeView GlobalAccessZoneEntryPointsTreeNode { get; set; }

        /// <summary>
        /// The same rule holds for the exit points group: the array element and this property can
        /// differ after a reassignment.
        /// </summary>
        public IGlobalAccessZoneExitPointsTreeNodeView GlobalAccessZoneExitPointsTreeNode { get; set; }

        /// <summary>
        /// An assign view with a public setter; in the array it follows
        /// GlobalAccessZoneExitPointsTreeNode, and later reassignment is not seen through Nodes.
        /// </summary>
        public IGlobalAccessZoneEntryAccessPointTreeNodeAssignView GlobalAccessZoneEntryAccessPointAssignTreeNode { get; set; }
        
        /// <summary>
        /// Listed last of the global-access-zone nodes in the array; like its neighbours, replacing
        /// it here does not update _nodes.
        /// </summary>
        public IGlobalAccessZoneExitAccessPointTreeNodeAssignView GlobalAccessZoneExitAccessPointAssignTreeNode { get; set; }
        /// <summary>
        /// The global zone item node, second in the array's global block after
        /// RootGlobalAccessZonesTreeNode; a value assigned here after construction is not seen
        /// through Nodes.
        /// </summary>
        public IGlobalAccessZoneTreeNodeView GlobalAccessZoneTreeNode { get; set; }

        /// <summary>Узел зоны временного хранения.</summary>
        public IVisitZoneTreeNodeView VisitZoneTreeNode { get; }

        /// <summary>Группа точек прохода во внутреннюю зону зоны временного хранения.</summary>
        public IVisitZoneEntryPointsTreeNodeView VisitZoneEntryPointsTreeNode { get; }

        /// <summary>Группа точек прохода из внутридней зоны зоны временного хранения.</summary>
        public IVisitZoneExitPointsTreeNodeView VisitZoneExitPointsTreeNode { get; }

        /// <summary>Добавление точки доступа в точку прохода во внутреннюю зону зоны временного хранения.</summary>
        public IVisitZoneAccessPointTreeNodeAssignView VisitZoneAccessPointTreeNode { get; }
        /// <summary>Элемент виртуального контроллера доступа KONE.</summary>
        public IKoneAccessVirtualControllerTreeNodeView KoneAccessVirtualControllerTreeNode { get;}

        /// <summary>Элемент корневой групты Kone.</summary>
        public IRootKoneAccessRightsTreeNodeView RootKoneAccessRightsTreeNode { get; }

        /// <summary>Элемент Kone.</summary>
        public IKoneAccessRightsTreeNodeView  KoneAccessRightsTreeNode { get; }

        /// <summary>Элемент корневой группы Этажной сетки KONE.</summary>
        public IRootKoneAccessGridRightsTreeNodeView RootKoneAccessGridRightsTreeNode { get; }

        /// <summary>Элемент корневой группы Профиля KONE.</summary>
        public IRootKoneProfileRightsTreeNodeView RootKoneProfileRightsTreeNode { get; }

        /// <summary>Элемент корневой группы KONE.</summary>
        public IRootKoneProfileCollectionRightsTreeNodeView RootKoneProfileCollectionRightsTreeNode { get; }

        /// <summary>Элемент корневой групты категорий лиц Kone.</summary>
        public IRootKonePersonCategoryTreeNodeView RootKonePersonCategoryTreeNode { get; }

        /// <summary>Элемент категории лиц KONE</summary>
        public IKonePersonCategoryTreeNodeView KonePersonCategoryTreeNode { get; }

        /// <summary>ЭЛемент корневой групты типов вызова KONE</summary>
        public IRootKoneCallTypeTreeNodeView RootKoneCallTypeTreeNode { get;  }

        /// <summary>ЭЛемент типов вызова KONE</summary>
        public IKoneCallTypeTreeNodeView KoneCallTypeTreeNode { get; }

        /// <summary>Элемент корневой групты этажей KONE</summary>
        public IRootKoneHomeFloorTreeNodeView RootKoneHomeFloorTreeNode { get; }

        /// <summary>Элемент этажа KONE</summary>
        public IKoneHomeFloorTreeNodeView KoneHomeFloorTreeNode { get; }

        /// <summary>Элемент корневой групты таймзон KONE.</summary>
        public IRootKoneTimeZoneTreeNodeView RootKoneTimeZoneTreeNode { get; }

        /// <summary>Элемент таймзоны Kone.</summary>
        public IKoneTimeZoneTreeNodeView KoneTimeZoneTreeNode { get;}

        /// <summary>Элемент твиртуального контроллера групп лифтов</summary>
        public IKoneGroupControllerVirtualControllerTreeNodeView KoneGroupControllerVirtualControllerTreeNode { get; }
        
        /// <summary>Элемент групт лифтов-папка</summary>
        public IRootKoneGroupControllerGroupTreeNodeView RootKoneGroupControllerGroupsTreeNode { get; }
        
        /// <summary>Элемент групт лифтов</summary>
        public IKoneGroupControllerGroupTreeNodeView KoneGroupControllerGroupsTreeNode { get; }
        
        /// <summary>Элемент лифт-папка </summary>
        public IRootElevatorLiftTreeNodeView RootElevatorLiftsTreeNode { get; }
        
        /// <summary>Элемент лифт</summary>
        public IElevatorLiftTreeNodeView ElevatorLiftsTreeNode { get; }
        
        /// <summary>Элемент этаж-папка</summary>
        public IRootFloorTreeNodeView RootFloorsTreeNode { get; }

        /// <summary>Элемент этаж</summary>
        public IFloorTreeNodeView FloorsTreeNode { get;}
        
        /// <summary>Элемент типы вызовов группы лифтов-папка</summary>
        public IRootKoneGroupControllerCallTypeTreeNodeView RootKoneGroupControllerCallTypesTreeNode { get;}
        
        /// <summary>Элемент типы вызовов группы лифтов</summary>
        public IKoneGroupControllerCallTypeTreeNodeView KoneGroupControllerCallTypeTreeNode { get; }
        
        /// <summary>Элемент групп лифтов доп окон-папка</summary>
        public IRootKoneGroupControllerDopTreeNodeView RootKoneGroupControllerDopsTreeNode { get; }

        /// <summary>Элемент групп лифтов доп окон</summary>
        public IKoneGroupControllerDopTreeNodeView KoneGroupControllerDopTreeNode { get;}
        
        /// <summary>Элемент мониторов доступа-папка</summary>
        public IRootKoneTurnstileDisplayTreeNodeView RootKoneTurnstileDisplaysTreeNode { get;}
        
        /// <summary>Элемент мониторов доступа.</summary>
        public IKoneTurnstileDisplayTreeNodeView KoneTurnstileDisplaysTreeNode { get;  }
    }
}
