/*
 * Builds the access-configuration tree view. The parameterless constructor lays out the designer
 * controls, gives the tree list its SVG image collection, builds the node set, generates the popup
 * menu and assigns icons to the bar buttons. It then attaches two handlers to each node object
 * held in TreeNodes. Control moves through one fixed order: InitializeComponent, image list,
 * CreateTreeNodes, PopupMenuGenerator, button icons, event subscriptions. For every node,
 * ContextMenuInvoked and SetCommandStateInvoked are wired to a pair of handler methods of this
 * class, and what happens when a node raises either event is decided in those handlers. The state
 * shared across the steps is the TreeNodes object graph and the designer-created controls, and
 * both must exist before this code touches them.
 */
using DevExpress.XtraBars;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Dratara.Application.Commands;
using Dratara.Application.Services.Colors.Interfaces;
using Dratara.Application.Services.Images.Interfaces;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Domain.Core;
using Dratara.Domain.Security.Enumerations;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Presentation.Components.Helpers;
using Dratara.Presentation.Components.Services.Interfaces;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Presentation.WindowsForms.Core.ReadState.Model.PopUp;
using Dratara.Presentation.WindowsForms.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule;
using Dratara.Racs.Domain.MainModule.Dto;
using Dratara.Racs.Presentation.WindowsForms.Helpers.Tree;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class AccessConfigurationTreeView : Dratara.Presentation.WindowsForms.TreeView.Core.TreeView, IAccessConfigurationTreeView
    {
        #region Constructor
        /// <summary>
        /// The base TreeView parameterless constructor runs before any line of this body, so
        /// anything it initialises is already available here.
        /// </summary>
        public AccessConfigurationTreeView() : base()
        {
            // Must stay first. In the usual WinForms designer pattern this call creates treeList
            // and every bar button used below. Reading treeList or calling SetSvgImage on a button
            // before it runs would dereference a field that has not been assigned yet.
            InitializeComponent();

            // Hands the DevExpress tree list the SVG collection from SystemImageService as its
            // select-image list. It is assigned before CreateTreeNodes, so the collection is
            // already attached to the control while the nodes are being built.
            treeList.SelectImageList = SystemImageService.GetSvgImageCollection();

            // Builds the node objects. Everything in the Root tree nodes region reads members of
            // TreeNodes, and a += on a member that is still null at that point throws
            // NullReferenceException, so this call has to stay ahead of all the subscriptions.
            CreateTreeNodes();

            // Runs once per view instance, after the node set exists and before any button
            // receives its icon. Keep this relative order when moving code, because it is the only
            // order this constructor exercises.
            PopupMenuGenerator();
            // Icons are assigned in code rather than in the designer. Removing a button in the
            // designer therefore breaks compilation here until the matching line is removed as
            // well.
            btnCompositeCommandExecute.SetSvgImage(StandardCommands.Execute);

            // The eight remote-command buttons, one per object kind, all receive the same
            // RemoteControl code, so they carry the same icon. Give one of them a different code
            // if it must be told apart from the others.
            btnAccessDoorRemoteCommand.SetSvgImage(RacsSystemObjectCodes.RemoteControl);
            btnAccessPointRemoteCommand.SetSvgImage(RacsSystemObjectCodes.RemoteControl);
            btnAccessZoneRemoteCommand.SetSvgImage(RacsSystemObjectCodes.RemoteControl);
            btnAutomationPointRemoteCommand.SetSvgImage(RacsSystemObjectCodes.RemoteControl);
            btnAlarmZoneRemoteCommand.SetSvgImage(RacsSystemObjectCodes.RemoteControl);
            btnPowerSupplyRemoteCommand.SetSvgImage(RacsSystemObjectCodes.RemoteControl);
            btnMainBoardRemoteCommand.SetSvgImage(RacsSystemObjectCodes.RemoteControl);
            btnControlCommandRemoteCommand.SetSvgImage(RacsSystemObjectCodes.RemoteControl);

            // These calls pass an integer after the object code. Within the Person group the code
            // stays the same and only that integer changes (3, 4, 5, 22), so the integer is the
            // only argument that differs among those buttons.
            btnShowEntryCreator.SetSvgImage(RacsSystemObjectCodes.User, 3);
            btnUserShowPersonOnlineCreationWizard.SetSvgImage(RacsSystemObjectCodes.Person, 3);
            btnPersonEditOnline.SetSvgImage(RacsSystemObjectCodes.Person, 4);
            btnPersonDeleteOnline.SetSvgImage(RacsSystemObjectCodes.Person, 5);
            _btnAccessUserPersonFindUser.SetSvgImage(RacsSystemObjectCodes.Person, 22);
            // This overload takes a string key instead of a code member. The three APB reset
            // buttons, for user person, user visitor and the general case, share one key.
            _btnResetCredentialAPBUserPerson.SetSvgImage("access_credential_reset_passback");
            _btnResetCredentialAPBUserVisitor.SetSvgImage("access_credential_reset_passback");
            _btnResetCredentialAPB.SetSvgImage("access_credential_reset_passback");
            // Keys written as string literals are not checked when the code is compiled. A
            // misspelled RacsSystemObjectCodes or StandardCommands member fails to compile, but a
            // misspelled literal does not, so check literal keys by running the view.
            _btnShowPresentAccessPreview.SetSvgImage("access_credential_access_schema");
            _btnShowAccessDoorCredentialsWithAccess.SetSvgImage("access_credentials");
            // The allowed-users button uses its own RacsSystemObjectCodes member instead of a
            // string key, unlike the credential buttons just above it.
            _btnShowAccessDoorAllowedUsers.SetSvgImage(RacsSystemObjectCodes.AccessDoorAllowedUsers);
            bEditWeeklySchedules.SetSvgImage(RacsSystemObjectCodes.WeekSchedule);
            // StandardCommands.Initialization is reused below by the two terminal initialize
            // buttons and by one search-and-recognize button.
            btnVirtualControllerDeviceInitialize.SetSvgImage(StandardCommands.Initialization);
            _btnZsrkVirtualControllerRegisterEvents.SetSvgImage("zsrk_send_waiting_events");
            // StandardCommands.Export is shared by four buttons in this constructor: the
            // configuration dump, the send-to-fingerprint-devices button, the fingerprint
            // synchronize button, and a synchronize button further down.
            _btnKeyDepositorRootTerminalConfigurationDump.SetSvgImage(StandardCommands.Export);
            btnSendConfigurationToFingerprintDevices.SetSvgImage(StandardCommands.Export);
            // In this constructor, only the fingerprint configure button uses this string key.
            btnConfigureFingerprintDevice.SetSvgImage("hardware_resources_configure");
            btnSynchronizeFingerprintDevice.SetSvgImage(StandardCommands.Export);

            // btnReplaceDevice pairs the People code with an integer argument, using the same
            // two-argument form as the Person buttons above.
            btnReplaceDevice.SetSvgImage(RacsSystemObjectCodes.People, 125);

            // The device-status and input-read-state buttons each use their own string key.
            _btnShowDeviceStatus.SetSvgImage("device_state");
            _btnInputReadState.SetSvgImage("input_states");
            // Both terminal initialize buttons share the Initialization code with the
            // virtual-controller initialize button above.
            btnIntegraTerminalInitialize.SetSvgImage(StandardCommands.Initialization);
            btnGalaxyTerminalInitialize.SetSvgImage(StandardCommands.Initialization);

            // Of this controller pair, the synchronize button gets Export and the
            // search-and-recognize button gets Initialization, matching how those two codes are
            // used elsewhere in this list.
            _btnKoneVirtualControllerSynchronize.SetSvgImage(StandardCommands.Export);
            _btnKoneVirtualControllerSearchAndRecognize.SetSvgImage(StandardCommands.Initialization);

            #region Root tree nodes

            // Every node object below exposes two events, and each gets one handler for
            // ContextMenuInvoked and one for SetCommandStateInvoked. Each += adds to the
            // invocation list of that node's own event, so reordering whole pairs does not change
            // which handler runs for a node. Writing a second += with the same handler would make
            // it run twice for each raise.
            TreeNodes.RootAccessUserGroupsTreeNode.ContextMenuInvoked += RootAccessUserGroupsTreeNodeContextMenuInvoked;
            // Second half of the pair. A node given only one of the two subscriptions raises the
            // other event without any handler from this constructor.
            TreeNodes.RootAccessUserGroupsTreeNode.SetCommandStateInvoked += RootAccessUserGroupsTreeNodeSetCommandStateInvoked;

            // The four user-category roots (groups, persons, visitors, assets) each get a pair
            // here. Their item-level nodes are wired much further down, just after the credential
            // nodes.
            TreeNodes.RootAccessUserPersonsTreeNode.ContextMenuInvoked += RootAccessUserPersonsTreeNodeContextMenuInvoked;
            TreeNodes.RootAccessUserPersonsTreeNode.SetCommandStateInvoked += RootAccessUserPersonsTreeNodeSetCommandStateInvoked;

            TreeNodes.RootAccessUserVisitorsTreeNode.ContextMenuInvoked += RootAccessUserVisitorsTreeNodeContextMenuInvoked;
            TreeNodes.RootAccessUserVisitorsTreeNode.SetCommandStateInvoked += RootAccessUserVisitorsTreeNodeSetCommandStateInvoked;

            // Assets follow the same naming as the other user roots, so handler names can be
            // predicted from the property name.
            TreeNodes.RootAccessUserAssetsTreeNode.ContextMenuInvoked += RootAccessUserAssetsTreeNodeContextMenuInvoked;
            TreeNodes.RootAccessUserAssetsTreeNode.SetCommandStateInvoked += RootAccessUserAssetsTreeNodeSetCommandStateInvoked;

            // Access-points root. The matching item node, AccessPointTreeNode, is wired near the
            // end of the access-point children.
            TreeNodes.RootAccessPointsTreeNode.ContextMenuInvoked += RootAccessPointsTreeNodeContextMenuInvoked;
            TreeNodes.RootAccessPointsTreeNode.SetCommandStateInvoked += RootAccessPointsTreeNodeSetCommandStateInvoked;

            // The property is named RootAccessControllerAutomationPointsTreeNode, but its handlers
            // use the shorter RootAutomationPoints prefix. When tracing a node, search by the
            // handler on the right rather than by deriving a name from the property.
            TreeNodes.RootAccessControllerAutomationPointsTreeNode.ContextMenuInvoked += RootAutomationPointsTreeNodeContextMenuInvoked;
            TreeNodes.RootAccessControllerAutomationPointsTreeNode.SetCommandStateInvoked += RootAutomationPointsTreeNodeSetCommandStateInvoked;

            // Authentication policies and factor types each have a root here. Their item nodes are
            // wired later, next to each other.
            TreeNodes.RootAuthenticationPoliciesTreeNode.ContextMenuInvoked += RootAuthenticationPoliciesTreeNodeContextMenuInvoked;
            TreeNodes.RootAuthenticationPoliciesTreeNode.SetCommandStateInvoked += RootAuthenticationPoliciesTreeNodeSetCommandStateInvoked;

            TreeNodes.RootAuthenticationFactorTypesTreeNode.ContextMenuInvoked += RootAuthenticationFactorTypesTreeNodeContextMenuInvoked;
            TreeNodes.RootAuthenticationFactorTypesTreeNode.SetCommandStateInvoked += RootAuthenticationFactorTypesTreeNodeSetCommandStateInvoked;

            // Access, perimeter, power-supply and alarm zone roots follow. Each has an item node
            // with its own children further down.
            TreeNodes.RootAccessZonesTreeNode.ContextMenuInvoked += RootAccessZonesTreeNodeContextMenuInvoked;
            TreeNodes.RootAccessZonesTreeNode.SetCommandStateInvoked += RootAccessZonesTreeNodeSetCommandStateInvoked;

            TreeNodes.RootPerimeterZonesTreeNode.ContextMenuInvoked += RootPerimeterZonesTreeNodeContextMenuInvoked;
            TreeNodes.RootPerimeterZonesTreeNode.SetCommandStateInvoked += RootPerimeterZonesTreeNodeSetCommandStateInvoked;

            TreeNodes.RootPowerSuppliesTreeNode.ContextMenuInvoked += RootPowerSuppliesTreeNodeContextMenuInvoked;
            TreeNodes.RootPowerSuppliesTreeNode.SetCommandStateInvoked += RootPowerSuppliesTreeNodeSetCommandStateInvoked;

            TreeNodes.RootAlarmZonesTreeNode.ContextMenuInvoked += RootAlarmZonesTreeNodeContextMenuInvoked;
            TreeNodes.RootAlarmZonesTreeNode.SetCommandStateInvoked += RootAlarmZonesTreeNodeSetCommandStateInvoked;

            // Access rights are split into basic, advanced and group roots. All three keep the
            // same prefix in their handler names as in their property names.
            TreeNodes.RootAccessRightsBasicTreeNode.ContextMenuInvoked += RootAccessRightsBasicTreeNodeContextMenuInvoked;
            TreeNodes.RootAccessRightsBasicTreeNode.SetCommandStateInvoked += RootAccessRightsBasicTreeNodeSetCommandStateInvoked;

            TreeNodes.RootAccessRightsAdvancedTreeNode.ContextMenuInvoked += RootAccessRightsAdvancedTreeNodeContextMenuInvoked;
            TreeNodes.RootAccessRightsAdvancedTreeNode.SetCommandStateInvoked += RootAccessRightsAdvancedTreeNodeSetCommandStateInvoked;

            TreeNodes.RootAccessRightsGroupsTreeNode.ContextMenuInvoked += RootAccessRightsGroupsTreeNodeContextMenuInvoked;
            TreeNodes.RootAccessRightsGroupsTreeNode.SetCommandStateInvoked += RootAccessRightsGroupsTreeNodeSetCommandStateInvoked;

            // Calendars and schedules roots. Their item nodes are wired together with the
            // special-event node.
            TreeNodes.RootCalendarsTreeNode.ContextMenuInvoked += RootCalendarsTreeNodeContextMenuInvoked;
            TreeNodes.RootCalendarsTreeNode.SetCommandStateInvoked += RootCalendarsTreeNodeSetCommandStateInvoked;

            TreeNodes.RootSchedulesTreeNode.ContextMenuInvoked += RootSchedulesTreeNodeContextMenuInvoked;
            TreeNodes.RootSchedulesTreeNode.SetCommandStateInvoked += RootSchedulesTreeNodeSetCommandStateInvoked;

            // Communication-server and network roots. Their item handlers are named differently
            // from the usual pattern; see the item subscriptions below.
            TreeNodes.RootCommunicationServersTreeNode.ContextMenuInvoked += RootCommunicationServersTreeNodeContextMenuInvoked;
            TreeNodes.RootCommunicationServersTreeNode.SetCommandStateInvoked += RootCommunicationServersTreeNodeSetCommandStateInvoked;

            TreeNodes.RootNetworksTreeNode.ContextMenuInvoked += RootNetworksTreeNodeContextMenuInvoked;
            TreeNodes.RootNetworksTreeNode.SetCommandStateInvoked += RootNetworksTreeNodeSetCommandStateInvoked;

            TreeNodes.RootFingerprintDevicesTreeNode.ContextMenuInvoked += RootFingerprintDevicesTreeNodeContextMenuInvoked;
            TreeNodes.RootFingerprintDevicesTreeNode.SetCommandStateInvoked += RootFingerprintDevicesTreeNodeSetCommandStateInvoked;

            // Composite-commands root. The composite command item and its four child nodes are
            // wired as one block near the end.
            TreeNodes.RootCompositeCommandsTreeNode.ContextMenuInvoked += RootCompositeCommandsTreeNodeContextMenuInvoked;
            TreeNodes.RootCompositeCommandsTreeNode.SetCommandStateInvoked += RootCompositeCommandsTreeNodeSetCommandStateInvoked;

            // Virtual controller servers root. Its item node appears next to the access controller
            // item.
            TreeNodes.RootVirtualControllerServersTreeNode.ContextMenuInvoked += RootVirtualControllerServersTreeNodeContextMenuInvoked;
            TreeNodes.RootVirtualControllerServersTreeNode.SetCommandStateInvoked += RootVirtualControllerServersTreeNodeSetCommandStateInvoked;

            // From here the list mixes roots with their descendants. This block wires the asset
            // return control zone root, then the zone item, then three collection-and-assign pairs
            // for access points, assets and exception persons. The zone property is singular, but
            // its handlers use the plural AssetReturnControlZones.
            TreeNodes.RootAssetReturnControlZoneTreeNode.ContextMenuInvoked += RootAssetReturnControlZonesTreeNodeContextMenuInvoked;
            TreeNodes.RootAssetReturnControlZoneTreeNode.SetCommandStateInvoked += RootAssetReturnControlZonesTreeNodeSetCommandStateInvoked;

            TreeNodes.AssetReturnControlZoneTreeNode.ContextMenuInvoked += AssetReturnControlZonesTreeNodeContextMenuInvoked;
            TreeNodes.AssetReturnControlZoneTreeNode.SetCommandStateInvoked += AssetReturnControlZonesTreeNodeSetCommandStateInvoked;

            TreeNodes.AssetReturnControlZoneAccessPointsTreeNode.ContextMenuInvoked += AssetReturnControlZoneAccessPointsTreeNodeContextMenuInvoked;
            // Handlers for the child nodes of this block end in CommandStateInvoked, without the
            // Set prefix used by most other nodes. Search for that exact form.
            TreeNodes.AssetReturnControlZoneAccessPointsTreeNode.SetCommandStateInvoked += AssetReturnControlZoneAccessPointsTreeNodeCommandStateInvoked;

            // Each collection node in this block is followed by an assign node with a separate
            // pair of handlers.
            TreeNodes.AssetReturnControlZoneAccessPointAssignTreeNode.ContextMenuInvoked += AssetReturnControlZoneAccessPointAssignTreeNodeContextMenuInvoked;
            TreeNodes.AssetReturnControlZoneAccessPointAssignTreeNode.SetCommandStateInvoked += AssetReturnControlZoneAccessPointAssignTreeNodeCommandStateInvoked;

            TreeNodes.AssetReturnControlZoneAssetsTreeNode.ContextMenuInvoked += AssetReturnControlZoneAssetsTreeNodeContextMenuInvoked;
            TreeNodes.AssetReturnControlZoneAssetsTreeNode.SetCommandStateInvoked += AssetReturnControlZoneAssetsTreeNodeCommandStateInvoked;

            TreeNodes.AssetReturnControlZoneAssetAssignTreeNode.ContextMenuInvoked += AssetReturnControlZoneAssetAssignTreeNodeContextMenuInvoked;
            TreeNodes.AssetReturnControlZoneAssetAssignTreeNode.SetCommandStateInvoked += AssetReturnControlZoneAssetAssignTreeNodeCommandStateInvoked;

            TreeNodes.AssetReturnControlZoneExceptionPersonsTreeNode.ContextMenuInvoked += AssetReturnControlZoneExceptionPersonsTreeNodeContextMenuInvoked;
            TreeNodes.AssetReturnControlZoneExceptionPersonsTreeNode.SetCommandStateInvoked += AssetReturnControlZoneExceptionPersonsTreeNodeCommandStateInvoked;

            TreeNodes.AssetReturnControlZoneExceptionPersonAssignTreeNode.ContextMenuInvoked += AssetReturnControlZoneExceptionPersonAssignTreeNodeContextMenuInvoked;
            TreeNodes.AssetReturnControlZoneExceptionPersonAssignTreeNode.SetCommandStateInvoked += AssetReturnControlZoneExceptionPersonAssignTreeNodeCommandStateInvoked;

            // The global access zone block has a root, the zone item, entry and exit point
            // collections, and entry and exit assign nodes.
            TreeNodes.RootGlobalAccessZonesTreeNode.ContextMenuInvoked += RootGlobalAccessZonesTreeNodeContextMenuInvoked;
            TreeNodes.RootGlobalAccessZonesTreeNode.SetCommandStateInvoked += RootGlobalAccessZonesTreeNodeSetCommandStateInvoked;

            // The context-menu handler for the zone item is named
            // GlobalAccessZoneTreeNodeSetContextMenuInvoked, with an extra Set, so a search for
            // the usual pattern will not find it.
            TreeNodes.GlobalAccessZoneTreeNode.ContextMenuInvoked += GlobalAccessZoneTreeNodeSetContextMenuInvoked;
            TreeNodes.GlobalAccessZoneTreeNode.SetCommandStateInvoked += GlobalAccessZoneTreeNodeSetCommandStateInvoked;

            TreeNodes.GlobalAccessZoneEntryPointsTreeNode.ContextMenuInvoked += GlobalAccessZoneEntryPointsTreeNodeContextMenuInvoked;
            TreeNodes.GlobalAccessZoneEntryPointsTreeNode.SetCommandStateInvoked += GlobalAccessZoneEntryPointsTreeNodeCommandStateInvoked;

            TreeNodes.GlobalAccessZoneExitPointsTreeNode.ContextMenuInvoked += GlobalAccessZoneExitPointsTreeNodeContextMenuInvoked;
            TreeNodes.GlobalAccessZoneExitPointsTreeNode.SetCommandStateInvoked += GlobalAccessZoneExitPointsTreeNodeCommandStateInvoked;

            // The assign properties say EntryAccessPoint and ExitAccessPoint, while their handlers
            // say EntryPoint and ExitPoint.
            TreeNodes.GlobalAccessZoneEntryAccessPointAssignTreeNode.ContextMenuInvoked += GlobalAccessZoneEntryPointAssignTreeNodeContextMenuInvoked;
            TreeNodes.GlobalAccessZoneEntryAccessPointAssignTreeNode.SetCommandStateInvoked += GlobalAccessZoneEntryPointAssignTreeNodeCommandStateInvoked;

            TreeNodes.GlobalAccessZoneExitAccessPointAssignTreeNode.ContextMenuInvoked += GlobalAccessZoneExitPointAssignTreeNodeContextMenuInvoked;
            TreeNodes.GlobalAccessZoneExitAccessPointAssignTreeNode.SetCommandStateInvoked += GlobalAccessZoneExitPointAssignTreeNodeCommandStateInvoked;

            // Visit zones mirror the global zone layout without assign nodes: root, item, an
            // access-point item, and entry and exit collections.
            TreeNodes.RootVisitZonesTreeNode.ContextMenuInvoked += RootVisitZonesTreeNodeContextMenuInvoked;
            TreeNodes.RootVisitZonesTreeNode.SetCommandStateInvoked += RootVisitZonesTreeNodeSetCommandStateInvoked;

            TreeNodes.VisitZoneTreeNode.ContextMenuInvoked += VisitZoneTreeNodeContextMenuInvoked;
            TreeNodes.VisitZoneTreeNode.SetCommandStateInvoked += VisitZoneTreeNodeSetCommandStateInvoked;

            TreeNodes.VisitZoneAccessPointTreeNode.ContextMenuInvoked += VisitZoneAccessPointTreeNodeContextMenuInvoked;
            TreeNodes.VisitZoneAccessPointTreeNode.SetCommandStateInvoked += VisitZoneAccessPointTreeNodeSetCommandStateInvoked;

            TreeNodes.VisitZoneEntryPointsTreeNode.ContextMenuInvoked += VisitZoneEntryPointsTreeNodeContextMenuInvoked;
            TreeNodes.VisitZoneEntryPointsTreeNode.SetCommandStateInvoked += VisitZoneEntryPointsTreeNodeSetCommandStateInvoked;

            TreeNodes.VisitZoneExitPointsTreeNode.ContextMenuInvoked += VisitZoneExitPointsTreeNodeContextMenuInvoked;
            TreeNodes.VisitZoneExitPointsTreeNode.SetCommandStateInvoked += VisitZoneExitPointsTreeNodeSetCommandStateInvoked;

            // The next block pairs each collection root with its item node: access rights, person
            // categories, home floors, call types and time zones. Handler names switch to the
            // plural where properties are singular.
            TreeNodes.RootKoneAccessRightsTreeNode.ContextMenuInvoked += RootKoneAccessRightsTreeNodeContextMenuInvoked;
            TreeNodes.RootKoneAccessRightsTreeNode.SetCommandStateInvoked += RootKoneAccessRightsTreeNodeSetCommandStateInvoked;

            TreeNodes.KoneAccessRightsTreeNode.ContextMenuInvoked += KoneAccessRightsTreeNodeContextMenuInvoked;
            TreeNodes.KoneAccessRightsTreeNode.SetCommandStateInvoked += KoneAccessRightsTreeNodeSetCommandStateInvoked;

            // The access virtual controller node on this line is wired to handlers named as a
            // plural root, not after its own property name.
            TreeNodes.KoneAccessVirtualControllerTreeNode.ContextMenuInvoked += RootKonesTreeNodeContextMenuInvoked;
            TreeNodes.KoneAccessVirtualControllerTreeNode.SetCommandStateInvoked += RootKonesTreeNodeSetCommandStateInvoked;

            TreeNodes.RootKonePersonCategoryTreeNode.ContextMenuInvoked += RootKonePersonCategoriesTreeNodeContextMenuInvoked;
            TreeNodes.RootKonePersonCategoryTreeNode.SetCommandStateInvoked += RootKonePersonCategoriesTreeNodeSetCommandStateInvoked;

            TreeNodes.KonePersonCategoryTreeNode.ContextMenuInvoked += KonePersonCategoriesTreeNodeContextMenuInvoked;
            TreeNodes.KonePersonCategoryTreeNode.SetCommandStateInvoked += KonePersonCategoriesTreeNodeSetCommandStateInvoked;

            TreeNodes.RootKoneHomeFloorTreeNode.ContextMenuInvoked += RootKoneHomeFloorsTreeNodeContextMenuInvoked;
            TreeNodes.RootKoneHomeFloorTreeNode.SetCommandStateInvoked += RootKoneHomeFloorsTreeNodeSetCommandStateInvoked;

            TreeNodes.KoneHomeFloorTreeNode.ContextMenuInvoked += KoneHomeFloorsTreeNodeContextMenuInvoked;
            TreeNodes.KoneHomeFloorTreeNode.SetCommandStateInvoked += KoneHomeFloorsTreeNodeSetCommandStateInvoked;

            TreeNodes.RootKoneCallTypeTreeNode.ContextMenuInvoked += RootKoneCallTypesTreeNodeContextMenuInvoked;
            TreeNodes.RootKoneCallTypeTreeNode.SetCommandStateInvoked += RootKoneCallTypesTreeNodeSetCommandStateInvoked;

            TreeNodes.KoneCallTypeTreeNode.ContextMenuInvoked += KoneCallTypesTreeNodeContextMenuInvoked;
            TreeNodes.KoneCallTypeTreeNode.SetCommandStateInvoked += KoneCallTypesTreeNodeSetCommandStateInvoked;

            TreeNodes.RootKoneTimeZoneTreeNode.ContextMenuInvoked += RootKoneTimeZonesTreeNodeContextMenuInvoked;
            TreeNodes.RootKoneTimeZoneTreeNode.SetCommandStateInvoked += RootKoneTimeZonesTreeNodeSetCommandStateInvoked;

            TreeNodes.KoneTimeZoneTreeNode.ContextMenuInvoked += KoneTimeZonesTreeNodeContextMenuInvoked;
            TreeNodes.KoneTimeZoneTreeNode.SetCommandStateInvoked += KoneTimeZonesTreeNodeSetCommandStateInvoked;

            // For the group-controller virtual controller node, the handlers drop the word
            // Controller, leaving the GroupVirtualController prefix.
            TreeNodes.KoneGroupControllerVirtualControllerTreeNode.ContextMenuInvoked += KoneGroupVirtualControllerTreeNodeContextMenuInvoked;
            TreeNodes.KoneGroupControllerVirtualControllerTreeNode.SetCommandStateInvoked += KoneGroupVirtualControllerTreeNodeSetCommandStateInvoked;

            // Group-controller groups, Dops and call types each follow the root-then-item shape,
            // with handlers pluralised.
            TreeNodes.RootKoneGroupControllerGroupsTreeNode.ContextMenuInvoked += RootKoneGroupControllerGroupsTreeNodeContextMenuInvoked;
            TreeNodes.RootKoneGroupControllerGroupsTreeNode.SetCommandStateInvoked += RootKoneGroupControllerGroupsTreeNodeSetCommandStateInvoked;

            TreeNodes.KoneGroupControllerGroupsTreeNode.ContextMenuInvoked += KoneGroupControllerGroupsTreeNodeContextMenuInvoked;
            TreeNodes.KoneGroupControllerGroupsTreeNode.SetCommandStateInvoked += KoneGroupControllerGroupsTreeNodeSetCommandStateInvoked;

            TreeNodes.RootKoneGroupControllerDopsTreeNode.ContextMenuInvoked += RootKoneGroupControllerDopsTreeNodeContextMenuInvoked;
            TreeNodes.RootKoneGroupControllerDopsTreeNode.SetCommandStateInvoked += RootKoneGroupControllerDopsTreeNodeSetCommandStateInvoked;

            TreeNodes.KoneGroupControllerDopTreeNode.ContextMenuInvoked += KoneGroupControllerDopsTreeNodeContextMenuInvoked;
            TreeNodes.KoneGroupControllerDopTreeNode.SetCommandStateInvoked += KoneGroupControllerDopsTreeNodeSetCommandStateInvoked;

            // Turnstile displays have a root and an item node.
            TreeNodes.RootKoneTurnstileDisplaysTreeNode.ContextMenuInvoked += RootKoneTurnstileDisplaysTreeNodeContextMenuInvoked;
            TreeNodes.RootKoneTurnstileDisplaysTreeNode.SetCommandStateInvoked += RootKoneTurnstileDisplaysTreeNodeSetCommandStateInvoked;

            TreeNodes.KoneTurnstileDisplaysTreeNode.ContextMenuInvoked += KoneTurnstileDisplaysTreeNodeContextMenuInvoked;
            TreeNodes.KoneTurnstileDisplaysTreeNode.SetCommandStateInvoked += KoneTurnstileDisplaysTreeNodeSetCommandStateInvoked;

            TreeNodes.RootKoneGroupControllerCallTypesTreeNode.ContextMenuInvoked += RootKoneGroupControllerCallTypesTreeNodeContextMenuInvoked;
            TreeNodes.RootKoneGroupControllerCallTypesTreeNode.SetCommandStateInvoked += RootKoneGroupControllerCallTypesTreeNodeSetCommandStateInvoked;

            TreeNodes.KoneGroupControllerCallTypeTreeNode.ContextMenuInvoked += KoneGroupControllerCallTypesTreeNodeContextMenuInvoked;
            TreeNodes.KoneGroupControllerCallTypeTreeNode.SetCommandStateInvoked += KoneGroupControllerCallTypesTreeNodeSetCommandStateInvoked;

            // The properties carry the Elevator prefix, but the lift handlers do not, so search
            // for RootLifts and Lifts.
            TreeNodes.RootElevatorLiftsTreeNode.ContextMenuInvoked += RootLiftsTreeNodeContextMenuInvoked;
            TreeNodes.RootElevatorLiftsTreeNode.SetCommandStateInvoked += RootLiftsTreeNodeSetCommandStateInvoked;

            TreeNodes.ElevatorLiftsTreeNode.ContextMenuInvoked += LiftsTreeNodeContextMenuInvoked;
            TreeNodes.ElevatorLiftsTreeNode.SetCommandStateInvoked += LiftsTreeNodeSetCommandStateInvoked;

            // Floors root and item. The names match apart from the Root prefix.
            TreeNodes.RootFloorsTreeNode.ContextMenuInvoked += RootFloorsTreeNodeContextMenuInvoked;
            TreeNodes.RootFloorsTreeNode.SetCommandStateInvoked += RootFloorsTreeNodeSetCommandStateInvoked;

            TreeNodes.FloorsTreeNode.ContextMenuInvoked += FloorsTreeNodeContextMenuInvoked;
            TreeNodes.FloorsTreeNode.SetCommandStateInvoked += FloorsTreeNodeSetCommandStateInvoked;

            // Credentials root and a single credential item. The per-user-kind credential nodes
            // follow.
            TreeNodes.RootAccessCredentialsTreeNode.ContextMenuInvoked += RootAccessCredentialsTreeNodeContextMenuInvoked;
            TreeNodes.RootAccessCredentialsTreeNode.SetCommandStateInvoked += RootAccessCredentialsTreeNodeSetCommandStateInvoked;

            TreeNodes.AccessCredentialTreeNode.ContextMenuInvoked += AccessCredentialTreeNodeContextMenuInvoked;
            TreeNodes.AccessCredentialTreeNode.SetCommandStateInvoked += AccessCredentialTreeNodeSetCommandStateInvoked;

            // Credential collections and items for persons, visitors and assets each get a pair.
            // The visitor pair mixes handler naming styles.
            TreeNodes.AccessUserPersonCredentialsTreeNode.ContextMenuInvoked += AccessUserPersonCredentialsTreeNodeContextMenuInvoked;
            TreeNodes.AccessUserPersonCredentialsTreeNode.SetCommandStateInvoked += AccessUserPersonCredentialsTreeNodeSetCommandStateInvoked;

            TreeNodes.AccessUserPersonCredentialTreeNode.ContextMenuInvoked += AccessUserPersonCredentialTreeNodeContextMenuInvoked;
            TreeNodes.AccessUserPersonCredentialTreeNode.SetCommandStateInvoked += AccessUserPersonCredentialTreeNodeSetCommandStateInvoked;

            // The visitor credentials collection uses underscore-separated handler names.
            TreeNodes.AccessUserVisitorCredentialsTreeNode.ContextMenuInvoked += AccessUserVisitorCredentialsTreeNode_ContextMenuInvoked;
            TreeNodes.AccessUserVisitorCredentialsTreeNode.SetCommandStateInvoked += AccessUserVisitorCredentialsTreeNode_SetCommandStateInvoked;

            TreeNodes.AccessUserVisitorCredentialTreeNode.ContextMenuInvoked += AccessUserVisitorCredentialTreeNode_ContextMenuInvoked;
            // The visitor credential item uses an underscore name for its context handler but not
            // for its command-state handler.
            TreeNodes.AccessUserVisitorCredentialTreeNode.SetCommandStateInvoked += AccessUserVisitorCredentialTreeNodeSetCommandStateInvoked;

            TreeNodes.AccessUserAssetCredentialsTreeNode.ContextMenuInvoked += AccessUserAssetCredentialsTreeNodeContextMenuInvoked;
            TreeNodes.AccessUserAssetCredentialsTreeNode.SetCommandStateInvoked += AccessUserAssetCredentialsTreeNodeSetCommandStateInvoked;

            TreeNodes.AccessUserAssetCredentialTreeNode.ContextMenuInvoked += AccessUserAssetCredentialTreeNodeContextMenuInvoked;
            TreeNodes.AccessUserAssetCredentialTreeNode.SetCommandStateInvoked += AccessUserAssetCredentialTreeNodeSetCommandStateInvoked;

            // The authentication-factor node under a credential has its own pair.
            TreeNodes.CredentialAuthenticationFactorTreeNode.ContextMenuInvoked += CredentialAuthenticationFactorTreeNodeContextMenuInvoked;
            TreeNodes.CredentialAuthenticationFactorTreeNode.SetCommandStateInvoked += CredentialAuthenticationFactorTreeNodeSetCommandStateInvoked;

            // Item nodes for the four user kinds, matching the four roots wired at the top of the
            // region.
            TreeNodes.AccessUserGroupTreeNode.ContextMenuInvoked += AccessUserGroupTreeNodeContextMenuInvoked;
            TreeNodes.AccessUserGroupTreeNode.SetCommandStateInvoked += AccessUserGroupTreeNodeSetCommandStateInvoked;

            TreeNodes.AccessUserPersonTreeNode.ContextMenuInvoked += AccessUserPersonTreeNodeContextMenuInvoked;
            TreeNodes.AccessUserPersonTreeNode.SetCommandStateInvoked += AccessUserPersonTreeNodeSetCommandStateInvoked;

            TreeNodes.AccessUserVisitorTreeNode.ContextMenuInvoked += AccessUserVisitorTreeNodeContextMenuInvoked;
            TreeNodes.AccessUserVisitorTreeNode.SetCommandStateInvoked += AccessUserVisitorTreeNodeSetCommandStateInvoked;

            TreeNodes.AccessUserAssetTreeNode.ContextMenuInvoked += AccessUserAssetTreeNodeContextMenuInvoked;
            TreeNodes.AccessUserAssetTreeNode.SetCommandStateInvoked += AccessUserAssetTreeNodeSetCommandStateInvoked;

            // The access zone item and its inputs, outputs, function keys and control commands.
            // The same owner-plus-children shape repeats below for power supply, main board, alarm
            // zone, access point, automation point, access door and virtual terminal.
            TreeNodes.AccessZoneTreeNode.ContextMenuInvoked += AccessZoneTreeNodeContextMenuInvoked;
            TreeNodes.AccessZoneTreeNode.SetCommandStateInvoked += AccessZoneTreeNodeSetCommandStateInvoked;

            TreeNodes.AccessZoneInputsTreeNode.ContextMenuInvoked += AccessZoneInputsTreeNodeContextMenuInvoked;
            TreeNodes.AccessZoneInputsTreeNode.SetCommandStateInvoked += AccessZoneInputsTreeNodeSetCommandStateInvoked;

            TreeNodes.AccessZoneInputTreeNode.ContextMenuInvoked += AccessZoneInputTreeNodeContextMenuInvoked;
            TreeNodes.AccessZoneInputTreeNode.SetCommandStateInvoked += AccessZoneInputTreeNodeSetCommandStateInvoked;

            // The outputs collection and output item of the access zone use underscore-separated
            // handler names, unlike its inputs.
            TreeNodes.AccessZoneOutputsTreeNode.ContextMenuInvoked += AccessZoneOutputsTreeNode_ContextMenuInvoked;
            TreeNodes.AccessZoneOutputsTreeNode.SetCommandStateInvoked += AccessZoneOutputsTreeNode_SetCommandStateInvoked;

            TreeNodes.AccessZoneOutputTreeNode.ContextMenuInvoked += AccessZoneOutputTreeNode_ContextMenuInvoked;
            TreeNodes.AccessZoneOutputTreeNode.SetCommandStateInvoked += AccessZoneOutputTreeNode_SetCommandStateInvoked;

            // Here the function-key item is wired before the function-keys collection. Elsewhere
            // the collection usually comes first, and the order has no effect because each is a
            // separate event.
            TreeNodes.AccessZoneFunctionKeyTreeNode.ContextMenuInvoked += AccessZoneFunctionKeyTreeNodeContextMenuInvoked;
            TreeNodes.AccessZoneFunctionKeyTreeNode.SetCommandStateInvoked += AccessZoneFunctionKeyTreeNodeSetCommandStateInvoked;

            TreeNodes.AccessZoneFunctionKeysTreeNode.ContextMenuInvoked += AccessZoneFunctionKeysTreeNodeContextMenuInvoked;
            TreeNodes.AccessZoneFunctionKeysTreeNode.SetCommandStateInvoked += AccessZoneFunctionKeysTreeNodeSetCommandStateInvoked;

            TreeNodes.AccessZoneControlCommandsTreeNode.ContextMenuInvoked += AccessZoneControlCommandsTreeNodeContextMenuInvoked;
            TreeNodes.AccessZoneControlCommandsTreeNode.SetCommandStateInvoked += AccessZoneControlCommandsTreeNodeSetCommandStateInvoked;

            TreeNodes.AccessZoneControlCommandTreeNode.ContextMenuInvoked += AccessZoneControlCommandTreeNodeContextMenuInvoked;
            TreeNodes.AccessZoneControlCommandTreeNode.SetCommandStateInvoked += AccessZoneControlCommandTreeNodeSetCommandStateInvoked;

            // The perimeter zone item has only its own pair here. Its access-point and entry, exit
            // and internal collections are wired with the access zone ones further down.
            TreeNodes.PerimeterZoneTreeNode.ContextMenuInvoked += PerimeterZoneTreeNodeContextMenuInvoked;
            TreeNodes.PerimeterZoneTreeNode.SetCommandStateInvoked += PerimeterZoneTreeNodeSetCommandStateInvoked;

            // Power-supply item with the full set of children, all using the non-underscore style.
            TreeNodes.PowerSupplyTreeNode.ContextMenuInvoked += PowerSupplyTreeNodeContextMenuInvoked;
            TreeNodes.PowerSupplyTreeNode.SetCommandStateInvoked += PowerSupplyTreeNodeSetCommandStateInvoked;

            TreeNodes.PowerSupplyInputsTreeNode.ContextMenuInvoked += PowerSupplyInputsTreeNodeContextMenuInvoked;
            TreeNodes.PowerSupplyInputsTreeNode.SetCommandStateInvoked += PowerSupplyInputsTreeNodeSetCommandStateInvoked;

            TreeNodes.PowerSupplyInputTreeNode.ContextMenuInvoked += PowerSupplyInputTreeNodeContextMenuInvoked;
            TreeNodes.PowerSupplyInputTreeNode.SetCommandStateInvoked += PowerSupplyInputTreeNodeSetCommandStateInvoked;

            TreeNodes.PowerSupplyOutputsTreeNode.ContextMenuInvoked += PowerSupplyOutputsTreeNodeContextMenuInvoked;
            TreeNodes.PowerSupplyOutputsTreeNode.SetCommandStateInvoked += PowerSupplyOutputsTreeNodeSetCommandStateInvoked;

            TreeNodes.PowerSupplyOutputTreeNode.ContextMenuInvoked += PowerSupplyOutputTreeNodeContextMenuInvoked;
            TreeNodes.PowerSupplyOutputTreeNode.SetCommandStateInvoked += PowerSupplyOutputTreeNodeSetCommandStateInvoked;

            TreeNodes.PowerSupplyFunctionKeyTreeNode.ContextMenuInvoked += PowerSupplyFunctionKeyTreeNodeContextMenuInvoked;
            TreeNodes.PowerSupplyFunctionKeyTreeNode.SetCommandStateInvoked += PowerSupplyFunctionKeyTreeNodeSetCommandStateInvoked;

            TreeNodes.PowerSupplyFunctionKeysTreeNode.ContextMenuInvoked += PowerSupplyFunctionKeysTreeNodeContextMenuInvoked;
            TreeNodes.PowerSupplyFunctionKeysTreeNode.SetCommandStateInvoked += PowerSupplyFunctionKeysTreeNodeSetCommandStateInvoked;

            TreeNodes.PowerSupplyControlCommandsTreeNode.ContextMenuInvoked += PowerSupplyControlCommandsTreeNodeContextMenuInvoked;
            TreeNodes.PowerSupplyControlCommandsTreeNode.SetCommandStateInvoked += PowerSupplyControlCommandsTreeNodeSetCommandStateInvoked;

            TreeNodes.PowerSupplyControlCommandTreeNode.ContextMenuInvoked += PowerSupplyControlCommandTreeNodeContextMenuInvoked;
            TreeNodes.PowerSupplyControlCommandTreeNode.SetCommandStateInvoked += PowerSupplyControlCommandTreeNodeSetCommandStateInvoked;

            // The property is MainBoardRootTreeNode, but its handlers are named MainBoardTreeNode,
            // without Root, and the context handler uses an underscore.
            TreeNodes.MainBoardRootTreeNode.ContextMenuInvoked += MainBoardTreeNode_ContextMenuInvoked;
            TreeNodes.MainBoardRootTreeNode.SetCommandStateInvoked += MainBoardTreeNodeSetCommandStateInvoked;

            // All main board children use underscore-separated handler names for both events.
            TreeNodes.MainBoardInputsTreeNode.ContextMenuInvoked += MainBoardInputsTreeNode_ContextMenuInvoked;
            TreeNodes.MainBoardInputsTreeNode.SetCommandStateInvoked += MainBoardInputsTreeNode_SetCommandStateInvoked;

            TreeNodes.MainBoardInputTreeNode.ContextMenuInvoked += MainBoardInputTreeNode_ContextMenuInvoked;
            TreeNodes.MainBoardInputTreeNode.SetCommandStateInvoked += MainBoardInputTreeNode_SetCommandStateInvoked;

            TreeNodes.MainBoardOutputsTreeNode.ContextMenuInvoked += MainBoardOutputsTreeNode_ContextMenuInvoked;
            TreeNodes.MainBoardOutputsTreeNode.SetCommandStateInvoked += MainBoardOutputsTreeNode_SetCommandStateInvoked;

            TreeNodes.MainBoardOutputTreeNode.ContextMenuInvoked += MainBoardOutputTreeNode_ContextMenuInvoked;
            TreeNodes.MainBoardOutputTreeNode.SetCommandStateInvoked += MainBoardOutputTreeNode_SetCommandStateInvoked;

            TreeNodes.MainBoardFunctionKeyTreeNode.ContextMenuInvoked += MainBoardFunctionKeyTreeNode_ContextMenuInvoked;
            TreeNodes.MainBoardFunctionKeyTreeNode.SetCommandStateInvoked += MainBoardFunctionKeyTreeNode_SetCommandStateInvoked;

            TreeNodes.MainBoardFunctionKeysTreeNode.ContextMenuInvoked += MainBoardFunctionKeysTreeNode_ContextMenuInvoked;
            TreeNodes.MainBoardFunctionKeysTreeNode.SetCommandStateInvoked += MainBoardFunctionKeysTreeNode_SetCommandStateInvoked;

            TreeNodes.MainBoardControlCommandsTreeNode.ContextMenuInvoked += MainBoardControlCommandsTreeNode_ContextMenuInvoked;
            TreeNodes.MainBoardControlCommandsTreeNode.SetCommandStateInvoked += MainBoardControlCommandsTreeNode_SetCommandStateInvoked;

            TreeNodes.MainBoardControlCommandTreeNode.ContextMenuInvoked += MainBoardControlCommandTreeNode_ContextMenuInvoked;
            TreeNodes.MainBoardControlCommandTreeNode.SetCommandStateInvoked += MainBoardControlCommandTreeNode_SetCommandStateInvoked;

            // Alarm zone item and children. The input item is wired before the inputs collection.
            TreeNodes.AlarmZoneTreeNode.ContextMenuInvoked += AlarmZoneTreeNodeContextMenuInvoked;
            TreeNodes.AlarmZoneTreeNode.SetCommandStateInvoked += AlarmZoneTreeNodeSetCommandStateInvoked;

            TreeNodes.AlarmZoneInputTreeNode.ContextMenuInvoked += AlarmZoneInputTreeNodeContextMenuInvoked;
            TreeNodes.AlarmZoneInputTreeNode.SetCommandStateInvoked += AlarmZoneInputTreeNodeSetCommandStateInvoked;

            TreeNodes.AlarmZoneInputsTreeNode.ContextMenuInvoked += AlarmZoneInputsTreeNodeContextMenuInvoked;
            TreeNodes.AlarmZoneInputsTreeNode.SetCommandStateInvoked += AlarmZoneInputsTreeNodeSetCommandStateInvoked;

            // In this group the output item and outputs collection are interleaved: the item's
            // context handler, then the collection's command-state handler, then the item's
            // command-state handler, then the collection's context handler. Each of the two nodes
            // still ends up with exactly one handler per event.
            TreeNodes.AlarmZoneOutputTreeNode.ContextMenuInvoked += AlarmZoneOutputTreeNodeContextMenuInvoked;
            TreeNodes.AlarmZoneOutputsTreeNode.SetCommandStateInvoked += AlarmZoneOutputsTreeNodeSetCommandStateInvoked;
            TreeNodes.AlarmZoneOutputTreeNode.SetCommandStateInvoked += AlarmZoneOutputTreeNodeSetCommandStateInvoked;

            TreeNodes.AlarmZoneOutputsTreeNode.ContextMenuInvoked += AlarmZoneOutputsTreeNodeContextMenuInvoked;
            // The alarm zone function-key item and collection use underscore names. The
            // control-command nodes after them do not.
            TreeNodes.AlarmZoneFunctionKeyTreeNode.ContextMenuInvoked += AlarmZoneFunctionKeyTreeNode_ContextMenuInvoked;
            TreeNodes.AlarmZoneFunctionKeyTreeNode.SetCommandStateInvoked += AlarmZoneFunctionKeyTreeNode_SetCommandStateInvoked;

            TreeNodes.AlarmZoneFunctionKeysTreeNode.ContextMenuInvoked += AlarmZoneFunctionKeysTreeNode_ContextMenuInvoked;
            TreeNodes.AlarmZoneFunctionKeysTreeNode.SetCommandStateInvoked += AlarmZoneFunctionKeysTreeNode_SetCommandStateInvoked;

            TreeNodes.AlarmZoneControlCommandTreeNode.ContextMenuInvoked += AlarmZoneControlCommandTreeNodeContextMenuInvoked;
            TreeNodes.AlarmZoneControlCommandTreeNode.SetCommandStateInvoked += AlarmZoneControlCommandTreeNodeSetCommandStateInvoked;

            TreeNodes.AlarmZoneControlCommandsTreeNode.ContextMenuInvoked += AlarmZoneControlCommandsTreeNodeContextMenuInvoked;
            TreeNodes.AlarmZoneControlCommandsTreeNode.SetCommandStateInvoked += AlarmZoneControlCommandsTreeNodeSetCommandStateInvoked;

            // Arming points belong to the alarm zone. The item property is
            // AlarmZoneArmingPointsAccessPointTreeNode, but its handlers are named
            // ArmingPointTreeNode.
            TreeNodes.ArmingPointsTreeNode.ContextMenuInvoked += ArmingPointsTreeNodeContextMenuInvoked;
            TreeNodes.ArmingPointsTreeNode.SetCommandStateInvoked += ArmingPointsTreeNodeSetCommandStateInvoked;

            TreeNodes.AlarmZoneArmingPointsAccessPointTreeNode.ContextMenuInvoked += ArmingPointTreeNodeContextMenuInvoked;
            TreeNodes.AlarmZoneArmingPointsAccessPointTreeNode.SetCommandStateInvoked += ArmingPointTreeNodeSetCommandStateInvoked;

            // Access point children start with the door item and doors collection, then inputs,
            // control commands, function keys and outputs.
            TreeNodes.AccessPointAccessDoorTreeNode.ContextMenuInvoked += AccessPointAccessDoorTreeNodeContextMenuInvoked;
            TreeNodes.AccessPointAccessDoorTreeNode.SetCommandStateInvoked += AccessPointAccessDoorTreeNodeSetCommandStateInvoked;

            TreeNodes.AccessPointDoorsTreeNode.ContextMenuInvoked += AccessPointDoorsTreeNodeContextMenuInvoked;
            TreeNodes.AccessPointDoorsTreeNode.SetCommandStateInvoked += AccessPointDoorsTreeNodeSetCommandStateInvoked;

            TreeNodes.AccessPointInputsTreeNode.ContextMenuInvoked += AccessPointInputsTreeNodeContextMenuInvoked;
            TreeNodes.AccessPointInputsTreeNode.SetCommandStateInvoked += AccessPointInputsTreeNodeSetCommandStateInvoked;

            TreeNodes.AccessPointInputTreeNode.ContextMenuInvoked += AccessPointInputTreeNodeContextMenuInvoked;
            TreeNodes.AccessPointInputTreeNode.SetCommandStateInvoked += AccessPointInputTreeNodeSetCommandStateInvoked;

            TreeNodes.AccessPointControlCommandsTreeNode.ContextMenuInvoked += AccessPointControlCommandsTreeNodeContextMenuInvoked;
            TreeNodes.AccessPointControlCommandsTreeNode.SetCommandStateInvoked += AccessPointControlCommandsTreeNodeSetCommandStateInvoked;

            TreeNodes.AccessPointControlCommandTreeNode.ContextMenuInvoked += AccessPointControlCommandTreeNodeContextMenuInvoked;
            TreeNodes.AccessPointControlCommandTreeNode.SetCommandStateInvoked += AccessPointControlCommandTreeNodeSetCommandStateInvoked;

            // The access point's function-key collection and item use underscore handler names.
            TreeNodes.AccessPointFunctionKeysTreeNode.ContextMenuInvoked += AccessPointFunctionKeysTreeNode_ContextMenuInvoked;
            TreeNodes.AccessPointFunctionKeysTreeNode.SetCommandStateInvoked += AccessPointFunctionKeysTreeNode_SetCommandStateInvoked;

            TreeNodes.AccessPointFunctionKeyTreeNode.ContextMenuInvoked += AccessPointFunctionKeyTreeNode_ContextMenuInvoked;
            TreeNodes.AccessPointFunctionKeyTreeNode.SetCommandStateInvoked += AccessPointFunctionKeyTreeNode_SetCommandStateInvoked;

            // The output item is wired before the outputs collection. Its context handler uses an
            // underscore, but its command-state handler does not.
            TreeNodes.AccessPointOutputTreeNode.ContextMenuInvoked += AccessPointOutputTreeNode_ContextMenuInvoked;
            TreeNodes.AccessPointOutputTreeNode.SetCommandStateInvoked += AccessPointOutputTreeNodeSetCommandStateInvoked;

            TreeNodes.AccessPointOutputsTreeNode.ContextMenuInvoked += AccessPointOutputsTreeNodeContextMenuInvoked;
            TreeNodes.AccessPointOutputsTreeNode.SetCommandStateInvoked += AccessPointOutputsTreeNodeSetCommandStateInvoked;

            // The access-point item inside an access zone and the zone's entry, exit and internal
            // point collections.
            TreeNodes.AccessZoneAccessPointTreeNode.ContextMenuInvoked += AccessZoneAccessPointTreeNodeContextMenuInvoked;
            TreeNodes.AccessZoneAccessPointTreeNode.SetCommandStateInvoked += AccessZoneAccessPointTreeNodeSetCommandStateInvoked;

            TreeNodes.AccessZoneEntryPointsTreeNode.ContextMenuInvoked += AccessZoneEntryPointsTreeNodeContextMenuInvoked;
            TreeNodes.AccessZoneEntryPointsTreeNode.SetCommandStateInvoked += AccessZoneEntryPointsTreeNodeSetCommandStateInvoked;

            TreeNodes.AccessZoneExitPointsTreeNode.ContextMenuInvoked += AccessZoneExitPointsTreeNodeContextMenuInvoked;
            TreeNodes.AccessZoneExitPointsTreeNode.SetCommandStateInvoked += AccessZoneExitPointsTreeNodeSetCommandStateInvoked;

            TreeNodes.AccessZoneInternalPointsTreeNode.ContextMenuInvoked += AccessZoneInternalPointsTreeNodeContextMenuInvoked;
            TreeNodes.AccessZoneInternalPointsTreeNode.SetCommandStateInvoked += AccessZoneInternalPointsTreeNodeSetCommandStateInvoked;

            // The perimeter zone repeats the access zone's access-point and entry, exit and
            // internal collection structure with its own handlers.
            TreeNodes.PerimeterZoneAccessPointTreeNode.ContextMenuInvoked += PerimeterZoneAccessPointTreeNodeContextMenuInvoked;
            TreeNodes.PerimeterZoneAccessPointTreeNode.SetCommandStateInvoked += PerimeterZoneAccessPointTreeNodeSetCommandStateInvoked;

            TreeNodes.PerimeterZoneEntryPointsTreeNode.ContextMenuInvoked += PerimeterZoneEntryPointsTreeNodeContextMenuInvoked;
            TreeNodes.PerimeterZoneEntryPointsTreeNode.SetCommandStateInvoked += PerimeterZoneEntryPointsTreeNodeSetCommandStateInvoked;

            TreeNodes.PerimeterZoneExitPointsTreeNode.ContextMenuInvoked += PerimeterZoneExitPointsTreeNodeContextMenuInvoked;
            TreeNodes.PerimeterZoneExitPointsTreeNode.SetCommandStateInvoked += PerimeterZoneExitPointsTreeNodeSetCommandStateInvoked;

            TreeNodes.PerimeterZoneInternalPointsTreeNode.ContextMenuInvoked += PerimeterZoneInternalPointsTreeNodeContextMenuInvoked;
            TreeNodes.PerimeterZoneInternalPointsTreeNode.SetCommandStateInvoked += PerimeterZoneInternalPointsTreeNodeSetCommandStateInvoked;

            // The access point item itself is wired after all of its children. That is fine
            // because each subscription stands on its own.
            TreeNodes.AccessPointTreeNode.ContextMenuInvoked += AccessPointTreeNodeContextMenuInvoked;
            TreeNodes.AccessPointTreeNode.SetCommandStateInvoked += AccessPointTreeNodeSetCommandStateInvoked;

            // Automation point item followed by its function keys, inputs, outputs and control
            // commands, each as collection and item.
            TreeNodes.AutomationPointTreeNode.ContextMenuInvoked += AutomationPointTreeNodeContextMenuInvoked;
            TreeNodes.AutomationPointTreeNode.SetCommandStateInvoked += AutomationPointTreeNodeSetCommandStateInvoked;

            TreeNodes.AutomationPointFunctionKeysTreeNode.ContextMenuInvoked += AutomationPointFunctionKeysTreeNodeContextMenuInvoked;
            TreeNodes.AutomationPointFunctionKeysTreeNode.SetCommandStateInvoked += AutomationPointFunctionKeysTreeNodeSetCommandStateInvoked;

            TreeNodes.AutomationPointFunctionKeyTreeNode.ContextMenuInvoked += AutomationPointFunctionKeyTreeNodeContextMenuInvoked;
            TreeNodes.AutomationPointFunctionKeyTreeNode.SetCommandStateInvoked += AutomationPointFunctionKeyTreeNodeSetCommandStateInvoked;

            TreeNodes.AutomationPointInputsTreeNode.ContextMenuInvoked += AutomationPointInputsTreeNodeContextMenuInvoked;
            TreeNodes.AutomationPointInputsTreeNode.SetCommandStateInvoked += AutomationPointInputsTreeNodeSetCommandStateInvoked;

            TreeNodes.AutomationPointInputTreeNode.ContextMenuInvoked += AutomationPointInputTreeNodeContextMenuInvoked;
            TreeNodes.AutomationPointInputTreeNode.SetCommandStateInvoked += AutomationPointInputTreeNodeSetCommandStateInvoked;

            TreeNodes.AutomationPointOutputTreeNode.ContextMenuInvoked += AutomationPointOutputTreeNodeContextMenuInvoked;
            TreeNodes.AutomationPointOutputTreeNode.SetCommandStateInvoked += AutomationPointOutputTreeNodeSetCommandStateInvoked;

            TreeNodes.AutomationPointOutputsTreeNode.ContextMenuInvoked += AutomationPointOutputsTreeNodeContextMenuInvoked;
            TreeNodes.AutomationPointOutputsTreeNode.SetCommandStateInvoked += AutomationPointOutputsTreeNodeSetCommandStateInvoked;

            TreeNodes.AutomationPointControlCommandsTreeNode.ContextMenuInvoked += AutomationPointControlCommandsTreeNodeContextMenuInvoked;
            TreeNodes.AutomationPointControlCommandsTreeNode.SetCommandStateInvoked += AutomationPointControlCommandsTreeNodeSetCommandStateInvoked;

            TreeNodes.AutomationPointControlCommandTreeNode.ContextMenuInvoked += AutomationPointControlCommandTreeNodeContextMenuInvoked;
            TreeNodes.AutomationPointControlCommandTreeNode.SetCommandStateInvoked += AutomationPointControlCommandTreeNodeSetCommandStateInvoked;

            // Item nodes for authentication policies and factor types, matching the two roots near
            // the top.
            TreeNodes.AuthenticationPolicyTreeNode.ContextMenuInvoked += AuthenticationPolicyTreeNodeContextMenuInvoked;
            TreeNodes.AuthenticationPolicyTreeNode.SetCommandStateInvoked += AuthenticationPolicyTreeNodeSetCommandStateInvoked;

            TreeNodes.AuthenticationFactorTypeTreeNode.ContextMenuInvoked += AuthenticationFactorTypeTreeNodeContextMenuInvoked;
            TreeNodes.AuthenticationFactorTypeTreeNode.SetCommandStateInvoked += AuthenticationFactorTypeTreeNodeSetCommandStateInvoked;

            // The access rights item and group, the negative and positive rule collections, and
            // single positive and negative rule items.
            TreeNodes.AccessRightsTreeNode.ContextMenuInvoked += AccessRightsTreeNodeContextMenuInvoked;
            TreeNodes.AccessRightsTreeNode.SetCommandStateInvoked += AccessRightsTreeNodeSetCommandStateInvoked;

            TreeNodes.AccessRightsGroupTreeNode.ContextMenuInvoked += AccessRightsGroupTreeNodeContextMenuInvoked;
            TreeNodes.AccessRightsGroupTreeNode.SetCommandStateInvoked += AccessRightsGroupTreeNodeSetCommandStateInvoked;

            TreeNodes.AccessRightsNegativeRulesTreeNode.ContextMenuInvoked += AccessRightsNegativeRulesTreeNodeContextMenuInvoked;
            TreeNodes.AccessRightsNegativeRulesTreeNode.SetCommandStateInvoked += AccessRightsNegativeRulesTreeNodeSetCommandStateInvoked;

            TreeNodes.AccessRightsPositiveRulesTreeNode.ContextMenuInvoked += AccessRightsPositiveRulesTreeNodeContextMenuInvoked;
            TreeNodes.AccessRightsPositiveRulesTreeNode.SetCommandStateInvoked += AccessRightsPositiveRulesTreeNodeSetCommandStateInvoked;

            TreeNodes.AccessPositiveRuleTreeNode.ContextMenuInvoked += AccessPositiveRuleTreeNodeContextMenuInvoked;
            TreeNodes.AccessPositiveRuleTreeNode.SetCommandStateInvoked += AccessPositiveRuleTreeNodeSetCommandStateInvoked;

            TreeNodes.AccessNegativeRuleTreeNode.ContextMenuInvoked += AccessNegativeRuleTreeNodeContextMenuInvoked;
            TreeNodes.AccessNegativeRuleTreeNode.SetCommandStateInvoked += AccessNegativeRuleTreeNodeSetCommandStateInvoked;

            // Calendar, schedule and special-event items. Special event has no root subscription
            // of its own in this constructor.
            TreeNodes.CalendarTreeNode.ContextMenuInvoked += CalendarTreeNodeContextMenuInvoked;
            TreeNodes.CalendarTreeNode.SetCommandStateInvoked += CalendarTreeNodeSetCommandStateInvoked;

            TreeNodes.ScheduleTreeNode.ContextMenuInvoked += ScheduleTreeNodeContextMenuInvoked;
            TreeNodes.ScheduleTreeNode.SetCommandStateInvoked += ScheduleTreeNodeSetCommandStateInvoked;

            TreeNodes.SpecialEventTreeNode.ContextMenuInvoked += SpecialEventTreeNodeContextMenuInvoked;
            TreeNodes.SpecialEventTreeNode.SetCommandStateInvoked += SpecialEventTreeNodeSetCommandStateInvoked;

            // The communication server handlers omit TreeNode from their names.
            TreeNodes.CommunicationServerTreeNode.ContextMenuInvoked += CommunicationServerContextMenuInvoked;
            TreeNodes.CommunicationServerTreeNode.SetCommandStateInvoked += CommunicationServerSetCommandStateInvoked;

            // Network, fingerprint device, access controller and virtual controller server items
            // each get a standard pair.
            TreeNodes.NetworkTreeNode.ContextMenuInvoked += NetworkTreeNodeContextMenuInvoked;
            TreeNodes.NetworkTreeNode.SetCommandStateInvoked += NetworkTreeNodeSetCommandStateInvoked;

            TreeNodes.FingerprintDeviceTreeNode.ContextMenuInvoked += FingerprintDeviceTreeNodeContextMenuInvoked;
            TreeNodes.FingerprintDeviceTreeNode.SetCommandStateInvoked += FingerprintDeviceTreeNodeSetCommandStateInvoked;

            TreeNodes.AccessControllerTreeNode.ContextMenuInvoked += AccessControllerTreeNodeContextMenuInvoked;
            TreeNodes.AccessControllerTreeNode.SetCommandStateInvoked += AccessControllerTreeNodeSetCommandStateInvoked;

            TreeNodes.VirtualControllerServerTreeNode.ContextMenuInvoked += VirtualControllerServerTreeNodeContextMenuInvoked;
            TreeNodes.VirtualControllerServerTreeNode.SetCommandStateInvoked += VirtualControllerServerTreeNodeSetCommandStateInvoked;

            // Access door item, then door and automation point groups, then the door's inputs,
            // outputs, function keys and control commands.
            TreeNodes.AccessDoorTreeNode.ContextMenuInvoked += AccessDoorTreeNodeContextMenuInvoked;
            TreeNodes.AccessDoorTreeNode.SetCommandStateInvoked += AccessDoorTreeNodeSetCommandStateInvoked;

            TreeNodes.AccessDoorGroupTreeNode.ContextMenuInvoked += AccessDoorGroupTreeNodeContextMenuInvoked;
            TreeNodes.AccessDoorGroupTreeNode.SetCommandStateInvoked += AccessDoorGroupTreeNodeSetCommandStateInvoked;

            TreeNodes.AutomationPointGroupTreeNode.ContextMenuInvoked += AutomationPointGroupTreeNodeContextMenuInvoked;
            TreeNodes.AutomationPointGroupTreeNode.SetCommandStateInvoked += AutomationPointGroupTreeNodeSetCommandStateInvoked;

            // Door inputs, outputs and function keys use underscore handler names, except the
            // function-key item's command-state handler.
            TreeNodes.AccessDoorInputsTreeNode.ContextMenuInvoked += AccessDoorInputsTreeNode_ContextMenuInvoked;
            TreeNodes.AccessDoorInputsTreeNode.SetCommandStateInvoked += AccessDoorInputsTreeNode_SetCommandStateInvoked;

            TreeNodes.AccessDoorInputTreeNode.ContextMenuInvoked += AccessDoorInputTreeNode_ContextMenuInvoked;
            TreeNodes.AccessDoorInputTreeNode.SetCommandStateInvoked += AccessDoorInputTreeNode_SetCommandStateInvoked;

            TreeNodes.AccessDoorOutputsTreeNode.ContextMenuInvoked += AccessDoorOutputsTreeNode_ContextMenuInvoked;
            TreeNodes.AccessDoorOutputsTreeNode.SetCommandStateInvoked += AccessDoorOutputsTreeNode_SetCommandStateInvoked;

            TreeNodes.AccessDoorOutputTreeNode.ContextMenuInvoked += AccessDoorOutputTreeNode_ContextMenuInvoked;
            TreeNodes.AccessDoorOutputTreeNode.SetCommandStateInvoked += AccessDoorOutputTreeNode_SetCommandStateInvoked;

            TreeNodes.AccessDoorFunctionKeyTreeNode.ContextMenuInvoked += AccessDoorFunctionKeyTreeNode_ContextMenuInvoked;
            TreeNodes.AccessDoorFunctionKeyTreeNode.SetCommandStateInvoked += AccessDoorFunctionKeyTreeNodeSetCommandStateInvoked;

            TreeNodes.AccessDoorFunctionKeysTreeNode.ContextMenuInvoked += AccessDoorFunctionKeysTreeNode_ContextMenuInvoked;
            TreeNodes.AccessDoorFunctionKeysTreeNode.SetCommandStateInvoked += AccessDoorFunctionKeysTreeNode_SetCommandStateInvoked;

            TreeNodes.AccessDoorControlCommandsTreeNode.ContextMenuInvoked += AccessDoorControlCommandsTreeNodeContextMenuInvoked;
            TreeNodes.AccessDoorControlCommandsTreeNode.SetCommandStateInvoked += AccessDoorControlCommandsTreeNodeSetCommandStateInvoked;

            TreeNodes.AccessDoorControlCommandTreeNode.ContextMenuInvoked += AccessDoorControlCommandTreeNodeContextMenuInvoked;
            TreeNodes.AccessDoorControlCommandTreeNode.SetCommandStateInvoked += AccessDoorControlCommandTreeNodeSetCommandStateInvoked;

            // A generic credential data input item and the device and device-object items.
            TreeNodes.CredentialDataInputTreeNode.ContextMenuInvoked += CredentialDataInputTreeNodeContextMenuInvoked;
            TreeNodes.CredentialDataInputTreeNode.SetCommandStateInvoked += CredentialDataInputTreeNodeSetCommandStateInvoked;

            TreeNodes.DeviceTreeNode.ContextMenuInvoked += DeviceTreeNodeContextMenuInvoked;
            TreeNodes.DeviceTreeNode.SetCommandStateInvoked += DeviceTreeNodeSetCommandStateInvoked;

            TreeNodes.DeviceObjectTreeNode.ContextMenuInvoked += DeviceObjectTreeNodeContextMenuInvoked;
            TreeNodes.DeviceObjectTreeNode.SetCommandStateInvoked += DeviceObjectTreeNodeSetCommandStateInvoked;

            // Access controller sub-roots for points, doors, readers, inputs, outputs and control
            // commands. Their properties start with Root, but their handlers do not.
            TreeNodes.RootAccessControllerPointsTreeNode.ContextMenuInvoked += AccessControllerPointsTreeNodeContextMenuInvoked;
            TreeNodes.RootAccessControllerPointsTreeNode.SetCommandStateInvoked += AccessControllerPointsTreeNodeSetCommandStateInvoked;

            TreeNodes.RootAccessControllerDoorsTreeNode.ContextMenuInvoked += AccessControllerDoorsTreeNodeContextMenuInvoked;
            TreeNodes.RootAccessControllerDoorsTreeNode.SetCommandStateInvoked += AccessControllerDoorsTreeNodeSetCommandStateInvoked;

            TreeNodes.RootAccessControllerReadersTreeNode.ContextMenuInvoked += AccessControllerReadersTreeNodeContextMenuInvoked;
            TreeNodes.RootAccessControllerReadersTreeNode.SetCommandStateInvoked += AccessControllerReadersTreeNodeSetCommandStateInvoked;

            TreeNodes.RootAccessControllerInputsTreeNode.ContextMenuInvoked += AccessControllerInputsTreeNodeContextMenuInvoked;
            TreeNodes.RootAccessControllerInputsTreeNode.SetCommandStateInvoked += AccessControllerInputsTreeNodeSetCommandStateInvoked;

            TreeNodes.RootAccessControllerOutputsTreeNode.ContextMenuInvoked += AccessControllerOutputsTreeNodeContextMenuInvoked;
            TreeNodes.RootAccessControllerOutputsTreeNode.SetCommandStateInvoked += AccessControllerOutputsTreeNodeSetCommandStateInvoked;

            TreeNodes.RootAccessControllerControlCommandsTreeNode.ContextMenuInvoked += AccessControllerControlCommandsTreeNodeContextMenuInvoked;
            TreeNodes.RootAccessControllerControlCommandsTreeNode.SetCommandStateInvoked += AccessControllerControlCommandsTreeNodeSetCommandStateInvoked;

            // The devices sub-root keeps Root in its handler names, unlike the sibling sub-roots
            // above.
            TreeNodes.RootAccessControllerDevicesTreeNode.ContextMenuInvoked += RootAccessControllerDevicesTreeNodeContextMenuInvoked;
            TreeNodes.RootAccessControllerDevicesTreeNode.SetCommandStateInvoked += RootAccessControllerDevicesTreeNodeSetCommandStateInvoked;

            // Generic input, output and control command items, separate from the owner-specific
            // ones wired above.
            TreeNodes.InputTreeNode.ContextMenuInvoked += InputTreeNodeContextMenuInvoked;
            TreeNodes.InputTreeNode.SetCommandStateInvoked += InputTreeNodeSetCommandStateInvoked;

            TreeNodes.OutputTreeNode.ContextMenuInvoked += OutputTreeNodeContextMenuInvoked;
            TreeNodes.OutputTreeNode.SetCommandStateInvoked += OutputTreeNodeSetCommandStateInvoked;

            TreeNodes.ControlCommandTreeNode.ContextMenuInvoked += ControlCommandTreeNodeContextMenuInvoked;
            TreeNodes.ControlCommandTreeNode.SetCommandStateInvoked += ControlCommandTreeNodeSetCommandStateInvoked;

            // The access point's credential data inputs collection and item, both with underscore
            // handler names.
            TreeNodes.AccessPointCredentialDataInputsTreeNode.ContextMenuInvoked += AccessPointCredentialDataInputsTreeNode_ContextMenuInvoked;
            TreeNodes.AccessPointCredentialDataInputsTreeNode.SetCommandStateInvoked += AccessPointCredentialDataInputsTreeNode_SetCommandStateInvoked;

            TreeNodes.AccessPointCredentialDataInputTreeNode.ContextMenuInvoked += AccessPointCredentialDataInputTreeNode_ContextMenuInvoked;
            TreeNodes.AccessPointCredentialDataInputTreeNode.SetCommandStateInvoked += AccessPointCredentialDataInputTreeNode_SetCommandStateInvoked;

            // Function keys sub-root and generic function-key item, then the displays sub-root,
            // display item and display line item.
            TreeNodes.RootAccessControllerFunctionKeysTreeNode.ContextMenuInvoked += RootAccessControllerFunctionKeysTreeNodeContextMenuInvoked;
            TreeNodes.RootAccessControllerFunctionKeysTreeNode.SetCommandStateInvoked += RootAccessControllerFunctionKeysTreeNodeSetCommandStateInvoked;

            TreeNodes.FunctionKeyTreeNode.ContextMenuInvoked += FunctionKeyTreeNodeContextMenuInvoked;
            TreeNodes.FunctionKeyTreeNode.SetCommandStateInvoked += FunctionKeyTreeNodeSetCommandStateInvoked;

            TreeNodes.RootAccessControllerDisplaysTreeNode.ContextMenuInvoked += RootAccessControllerDisplaysTreeNodeContextMenuInvoked;
            TreeNodes.RootAccessControllerDisplaysTreeNode.SetCommandStateInvoked += RootAccessControllerDisplaysTreeNodeSetCommandStateInvoked;

            TreeNodes.DisplayTreeNode.ContextMenuInvoked += DisplayTreeNodeContextMenuInvoked;
            TreeNodes.DisplayTreeNode.SetCommandStateInvoked += DisplayTreeNodeSetCommandStateInvoked;

            TreeNodes.DisplayLineTreeNode.ContextMenuInvoked += DisplayLineTreeNodeContextMenuInvoked;
            TreeNodes.DisplayLineTreeNode.SetCommandStateInvoked += DisplayLineTreeNodeSetCommandStateInvoked;

            // Composite command item, followed by its control-command and remote-command
            // collections, each with an item node.
            TreeNodes.CompositeCommandTreeNode.ContextMenuInvoked += CompositeCommandTreeNodeContextMenuInvoked;
            TreeNodes.CompositeCommandTreeNode.SetCommandStateInvoked += CompositeCommandTreeNodeSetCommandStateInvoked;

            TreeNodes.CompositeCommandControlCommandsTreeNode.ContextMenuInvoked += CompositeCommandControlCommandsTreeNodeContextMenuInvoked;
            TreeNodes.CompositeCommandControlCommandsTreeNode.SetCommandStateInvoked += CompositeCommandControlCommandsTreeNodeSetCommandStateInvoked;

            TreeNodes.CompositeCommandControlCommandTreeNode.ContextMenuInvoked += CompositeCommandControlCommandTreeNodeContextMenuInvoked;
            TreeNodes.CompositeCommandControlCommandTreeNode.SetCommandStateInvoked += CompositeCommandControlCommandTreeNodeSetCommandStateInvoked;

            TreeNodes.CompositeCommandRemoteCommandsTreeNode.ContextMenuInvoked += CompositeCommandRemoteCommandsTreeNodeContextMenuInvoked;
            TreeNodes.CompositeCommandRemoteCommandsTreeNode.SetCommandStateInvoked += CompositeCommandRemoteCommandsTreeNodeSetCommandStateInvoked;

            TreeNodes.CompositeCommandRemoteCommandTreeNode.ContextMenuInvoked += CompositeCommandRemoteCommandTreeNodeContextMenuInvoked;
            TreeNodes.CompositeCommandRemoteCommandTreeNode.SetCommandStateInvoked += CompositeCommandRemoteCommandTreeNodeSetCommandStateInvoked;

            // The property ends in TreeNodeView, but the handlers treat it as a Root Pos
            // controller node.
            TreeNodes.PosVirtualControllerTreeNodeView.ContextMenuInvoked += RootPosVirtualControllerTreeNodeContextMenuInvoked;
            TreeNodes.PosVirtualControllerTreeNodeView.SetCommandStateInvoked += RootPosVirtualControllerTreeNodeSetCommandStateInvoked;

            // The Pos terminals root property is plural, and its handlers are singular.
            TreeNodes.RootPosTerminalsTreeNode.ContextMenuInvoked += RootPosTerminalTreeNodeContextMenuInvoked;
            TreeNodes.RootPosTerminalsTreeNode.SetCommandStateInvoked += RootPosTerminalTreeNodeSetCommandStateInvoked;

            TreeNodes.PosTerminalTreeNode.ContextMenuInvoked += PosTerminalTreeNodeContextMenuInvoked;
            TreeNodes.PosTerminalTreeNode.SetCommandStateInvoked += PosTerminalTreeNodeSetCommandStateInvoked;

            // The feeder item has its own pair.
            TreeNodes.FeederTreeNode.ContextMenuInvoked += FeederTreeNodeContextMenuInvoked;
            TreeNodes.FeederTreeNode.SetCommandStateInvoked += FeederTreeNodeSetCommandStateInvoked;

            // The RacsNet devices root is wired to RootVirtualControllerDevices handlers. The Racs
            // devices root on the next pair keeps Racs in its handler names.
            TreeNodes.RootVirtualControllerRacsNetDevicesTreeNode.ContextMenuInvoked += RootVirtualControllerDevicesTreeNodeContextMenuInvoked;
            TreeNodes.RootVirtualControllerRacsNetDevicesTreeNode.SetCommandStateInvoked += RootVirtualControllerDevicesTreeNodeSetCommandStateInvoked;

            TreeNodes.RootVirtualControllerRacsDevicesTreeNode.ContextMenuInvoked += RootVirtualControllerRacsDevicesTreeNodeContextMenuInvoked;
            TreeNodes.RootVirtualControllerRacsDevicesTreeNode.SetCommandStateInvoked += RootVirtualControllerRacsDevicesTreeNodeSetCommandStateInvoked;

            // For this Zsrk controllers node the two handlers are named differently: the context
            // handler lacks Devices and the command-state handler includes it.
            TreeNodes.ZsrkVirtualControllersTreeNode.ContextMenuInvoked += RootZsrkVirtualControllerTreeNodeContextMenuInvoked;
            TreeNodes.ZsrkVirtualControllersTreeNode.SetCommandStateInvoked += RootZsrkVirtualControllerDevicesTreeNodeSetCommandStateInvoked;

            // The RacsNet device item is wired to VirtualControllerDevice handlers, without
            // RacsNet.
            TreeNodes.VirtualControllerRacsNetDeviceTreeNode.ContextMenuInvoked += VirtualControllerDeviceTreeNodeContextMenuInvoked;
            TreeNodes.VirtualControllerRacsNetDeviceTreeNode.SetCommandStateInvoked += VirtualControllerDeviceTreeNodeSetCommandStateInvoked;

            TreeNodes.VirtualControllerRacsDeviceTreeNode.ContextMenuInvoked += VirtualControllerRacsDeviceTreeNodeContextMenuInvoked;
            TreeNodes.VirtualControllerRacsDeviceTreeNode.SetCommandStateInvoked += VirtualControllerRacsDeviceTreeNodeSetCommandStateInvoked;

            // The Hire controller property ends in TreeNodeView, and its handlers use a Root
            // prefix. Its terminals root and terminal item follow.
            TreeNodes.HireVirtualControllerTreeNodeView.ContextMenuInvoked += RootHireVirtualControllerTreeNodeContextMenuInvoked;
            TreeNodes.HireVirtualControllerTreeNodeView.SetCommandStateInvoked += RootHireVirtualControllerTreeNodeSetCommandStateInvoked;

            TreeNodes.RootHireVirtualTerminalsTreeNode.ContextMenuInvoked += RootHireVirtualTerminalTreeNodeContextMenuInvoked;
            TreeNodes.RootHireVirtualTerminalsTreeNode.SetCommandStateInvoked += RootHireVirtualTerminalTreeNodeSetCommandStateInvoked;

            TreeNodes.HireVirtualTerminalTreeNode.ContextMenuInvoked += HireVirtualTerminalTreeNodeContextMenuInvoked;
            TreeNodes.HireVirtualTerminalTreeNode.SetCommandStateInvoked += HireVirtualTerminalTreeNodeSetCommandStateInvoked;

            // Port controller, then roots and items for profiles, templates and master groups.
            // Each root's handlers are singular where the property is plural.
            TreeNodes.PortVirtualControllerTreeNode.ContextMenuInvoked += PortVirtualControllerTreeNodeContextMenuInvoked;
            TreeNodes.PortVirtualControllerTreeNode.SetCommandStateInvoked += PortVirtualControllerTreeNodeSetCommandStateInvoked;

            TreeNodes.RootPortProfilesTreeNode.ContextMenuInvoked += RootPortProfileTreeNodeContextMenuInvoked;
            TreeNodes.RootPortProfilesTreeNode.SetCommandStateInvoked += RootPortProfileTreeNodeSetCommandStateInvoked;

            TreeNodes.PortProfileTreeNode.ContextMenuInvoked += PortProfileTreeNodeContextMenuInvoked;
            TreeNodes.PortProfileTreeNode.SetCommandStateInvoked += PortProfileTreeNodeSetCommandStateInvoked;

            TreeNodes.RootPortTemplatesTreeNode.ContextMenuInvoked += RootPortTemplateTreeNodeContextMenuInvoked;
            TreeNodes.RootPortTemplatesTreeNode.SetCommandStateInvoked += RootPortTemplateTreeNodeSetCommandStateInvoked;

            TreeNodes.PortTemplateTreeNode.ContextMenuInvoked += PortTemplateTreeNodeContextMenuInvoked;
            TreeNodes.PortTemplateTreeNode.SetCommandStateInvoked += PortTemplateTreeNodeSetCommandStateInvoked;

            TreeNodes.RootPortMasterGroupsTreeNode.ContextMenuInvoked += RootPortMasterGroupTreeNodeContextMenuInvoked;
            TreeNodes.RootPortMasterGroupsTreeNode.SetCommandStateInvoked += RootPortMasterGroupTreeNodeSetCommandStateInvoked;

            TreeNodes.PortMasterGroupTreeNode.ContextMenuInvoked += PortMasterGroupTreeNodeContextMenuInvoked;
            TreeNodes.PortMasterGroupTreeNode.SetCommandStateInvoked += PortMasterGroupTreeNodeSetCommandStateInvoked;

            // Four group-type roots under the user groups root: asset, visitor, person and
            // general.
            TreeNodes.RootAccessUserGroupsAssetGroupTreeNode.ContextMenuInvoked += RootAccessUserGroupsAssetGroupTreeNodeContextMenuInvoked;
            TreeNodes.RootAccessUserGroupsAssetGroupTreeNode.SetCommandStateInvoked += RootAccessUserGroupsAssetGroupTreeNodeSetCommandStateInvoked;

            TreeNodes.RootAccessUserGroupsVisitorGroupTreeNode.ContextMenuInvoked += RootAccessUserGroupsVisitorGroupTreeNodeContextMenuInvoked;
            TreeNodes.RootAccessUserGroupsVisitorGroupTreeNode.SetCommandStateInvoked += RootAccessUserGroupsVisitorGroupTreeNodeSetCommandStateInvoked;

            TreeNodes.RootAccessUserGroupsPersonGroupTreeNode.ContextMenuInvoked += RootAccessUserGroupsPersonGroupTreeNodeContextMenuInvoked;
            TreeNodes.RootAccessUserGroupsPersonGroupTreeNode.SetCommandStateInvoked += RootAccessUserGroupsPersonGroupTreeNodeSetCommandStateInvoked;

            TreeNodes.RootAccessUserGroupsGroupTreeNode.ContextMenuInvoked += RootAccessUserGroupsGroupTreeNodeContextMenuInvoked;
            TreeNodes.RootAccessUserGroupsGroupTreeNode.SetCommandStateInvoked += RootAccessUserGroupsGroupTreeNodeSetCommandStateInvoked;

            // From here, each virtual-terminal family gets a plural collection node and an item
            // node. The collection's handlers carry a Root prefix even when the property name does
            // not.
            TreeNodes.IntegraVirtualTerminalsTreeNode.ContextMenuInvoked += RootIntegraVirtualTerminalTreeNodeContextMenuInvoked;
            TreeNodes.IntegraVirtualTerminalsTreeNode.SetCommandStateInvoked += RootIntegraVirtualTerminalTreeNodeSetCommandStateInvoked;

            TreeNodes.IntegraVirtualTerminalTreeNode.ContextMenuInvoked += IntegraVirtualTerminalTreeNodeContextMenuInvoked;
            TreeNodes.IntegraVirtualTerminalTreeNode.SetCommandStateInvoked += IntegraVirtualTerminalTreeNodeSetCommandStateInvoked;

            TreeNodes.GalaxyVirtualTerminalsTreeNode.ContextMenuInvoked += RootGalaxyVirtualTerminalTreeNodeContextMenuInvoked;
            TreeNodes.GalaxyVirtualTerminalsTreeNode.SetCommandStateInvoked += RootGalaxyVirtualTerminalTreeNodeSetCommandStateInvoked;

            TreeNodes.GalaxyVirtualTerminalTreeNode.ContextMenuInvoked += GalaxyVirtualTerminalTreeNodeContextMenuInvoked;
            TreeNodes.GalaxyVirtualTerminalTreeNode.SetCommandStateInvoked += GalaxyVirtualTerminalTreeNodeSetCommandStateInvoked;

            // This controller property ends in TreeNodeView, and its handlers use the Root prefix,
            // as with the other View-suffixed controller nodes above.
            TreeNodes.OtisVirtualControllerTreeNodeView.ContextMenuInvoked += RootOtisVirtualControllerTreeNodeContextMenuInvoked;
            TreeNodes.OtisVirtualControllerTreeNodeView.SetCommandStateInvoked += RootOtisVirtualControllerTreeNodeSetCommandStateInvoked;

            TreeNodes.RootOtisVirtualTerminalsTreeNode.ContextMenuInvoked += RootOtisVirtualTerminalTreeNodeContextMenuInvoked;
            TreeNodes.RootOtisVirtualTerminalsTreeNode.SetCommandStateInvoked += RootOtisVirtualTerminalTreeNodeSetCommandStateInvoked;

            TreeNodes.OtisVirtualTerminalTreeNode.ContextMenuInvoked += OtisVirtualTerminalTreeNodeContextMenuInvoked;
            TreeNodes.OtisVirtualTerminalTreeNode.SetCommandStateInvoked += OtisVirtualTerminalTreeNodeSetCommandStateInvoked;

            // Key depositor and directory service terminals follow the same collection-plus-item
            // shape.
            TreeNodes.KeyDepositorVirtualTerminalsTreeNode.ContextMenuInvoked += RootKeyDepositorVirtualTerminalTreeNodeContextMenuInvoked;
            TreeNodes.KeyDepositorVirtualTerminalsTreeNode.SetCommandStateInvoked += RootKeyDepositorVirtualTerminalTreeNodeSetCommandStateInvoked;

            TreeNodes.KeyDepositorVirtualTerminalTreeNode.ContextMenuInvoked += KeyDepositorVirtualTerminalTreeNodeContextMenuInvoked;
            TreeNodes.KeyDepositorVirtualTerminalTreeNode.SetCommandStateInvoked += KeyDepositorVirtualTerminalTreeNodeSetCommandStateInvoked;

            TreeNodes.DirectoryServiceVirtualTerminalsTreeNode.ContextMenuInvoked += RootDirectoryServiceVirtualTerminalTreeNodeContextMenuInvoked;
            TreeNodes.DirectoryServiceVirtualTerminalsTreeNode.SetCommandStateInvoked += RootDirectoryServiceVirtualTerminalTreeNodeSetCommandStateInvoked;

            TreeNodes.DirectoryServiceVirtualTerminalTreeNode.ContextMenuInvoked += DirectoryServiceVirtualTerminalTreeNodeContextMenuInvoked;
            TreeNodes.DirectoryServiceVirtualTerminalTreeNode.SetCommandStateInvoked += DirectoryServiceVirtualTerminalTreeNodeSetCommandStateInvoked;

            // Six families whose properties begin with Fps follow, each as a collection node and
            // an item node with Root-prefixed collection handlers.
            TreeNodes.FpsIxdalinVirtualTerminalsTreeNode.ContextMenuInvoked += RootFpsIxdalinVirtualTerminalTreeNodeContextMenuInvoked;
            TreeNodes.FpsIxdalinVirtualTerminalsTreeNode.SetCommandStateInvoked += RootFpsIxdalinVirtualTerminalTreeNodeSetCommandStateInvoked;

            TreeNodes.FpsIxdalinVirtualTerminalTreeNode.ContextMenuInvoked += FpsIxdalinVirtualTerminalTreeNodeContextMenuInvoked;
            TreeNodes.FpsIxdalinVirtualTerminalTreeNode.SetCommandStateInvoked += FpsIxdalinVirtualTerminalTreeNodeSetCommandStateInvoked;

            TreeNodes.FpsSiemensVirtualTerminalsTreeNode.ContextMenuInvoked += RootFpsSiemensVirtualTerminalTreeNodeContextMenuInvoked;
            TreeNodes.FpsSiemensVirtualTerminalsTreeNode.SetCommandStateInvoked += RootFpsSiemensVirtualTerminalTreeNodeSetCommandStateInvoked;

            TreeNodes.FpsSiemensVirtualTerminalTreeNode.ContextMenuInvoked += FpsSiemensVirtualTerminalTreeNodeContextMenuInvoked;
            TreeNodes.FpsSiemensVirtualTerminalTreeNode.SetCommandStateInvoked += FpsSiemensVirtualTerminalTreeNodeSetCommandStateInvoked;

            TreeNodes.FpsEsserVirtualTerminalsTreeNode.ContextMenuInvoked += RootFpsEsserVirtualTerminalTreeNodeContextMenuInvoked;
            TreeNodes.FpsEsserVirtualTerminalsTreeNode.SetCommandStateInvoked += RootFpsEsserVirtualTerminalTreeNodeSetCommandStateInvoked;

            TreeNodes.FpsEsserVirtualTerminalTreeNode.ContextMenuInvoked += FpsEsserVirtualTerminalTreeNodeContextMenuInvoked;
            TreeNodes.FpsEsserVirtualTerminalTreeNode.SetCommandStateInvoked += FpsEsserVirtualTerminalTreeNodeSetCommandStateInvoked;

            TreeNodes.FpsSchrackVirtualTerminalsTreeNode.ContextMenuInvoked += RootFpsSchrackVirtualTerminalTreeNodeContextMenuInvoked;
            TreeNodes.FpsSchrackVirtualTerminalsTreeNode.SetCommandStateInvoked += RootFpsSchrackVirtualTerminalTreeNodeSetCommandStateInvoked;

            TreeNodes.FpsSchrackVirtualTerminalTreeNode.ContextMenuInvoked += FpsSchrackVirtualTerminalTreeNodeContextMenuInvoked;
            TreeNodes.FpsSchrackVirtualTerminalTreeNode.SetCommandStateInvoked += FpsSchrackVirtualTerminalTreeNodeSetCommandStateInvoked;

            TreeNodes.FpsPolon4000VirtualTerminalsTreeNode.ContextMenuInvoked += RootFpsPolon4000VirtualTerminalTreeNodeContextMenuInvoked;
            TreeNodes.FpsPolon4000VirtualTerminalsTreeNode.SetCommandStateInvoked += RootFpsPolon4000VirtualTerminalTreeNodeSetCommandStateInvoked;

            TreeNodes.FpsPolon4000VirtualTerminalTreeNode.ContextMenuInvoked += FpsPolon4000VirtualTerminalTreeNodeContextMenuInvoked;
            TreeNodes.FpsPolon4000VirtualTerminalTreeNode.SetCommandStateInvoked += FpsPolon4000VirtualTerminalTreeNodeSetCommandStateInvoked;

            TreeNodes.FpsPolon6000VirtualTerminalsTreeNode.ContextMenuInvoked += RootFpsPolon6000VirtualTerminalTreeNodeContextMenuInvoked;
            TreeNodes.FpsPolon6000VirtualTerminalsTreeNode.SetCommandStateInvoked += RootFpsPolon6000VirtualTerminalTreeNodeSetCommandStateInvoked;

            TreeNodes.FpsPolon6000VirtualTerminalTreeNode.ContextMenuInvoked += FpsPolon6000VirtualTerminalTreeNodeContextMenuInvoked;
            TreeNodes.FpsPolon6000VirtualTerminalTreeNode.SetCommandStateInvoked += FpsPolon6000VirtualTerminalTreeNodeSetCommandStateInvoked;

            // The fire protection system input, output and zone properties end in Node, while
            // their handlers end in TreeNode.
            TreeNodes.FireProtectionSystemInputNode.ContextMenuInvoked += FireProtectionSystemInputTreeNodeContextMenuInvoked;
            TreeNodes.FireProtectionSystemInputNode.SetCommandStateInvoked += FireProtectionSystemInputTreeNodeSetCommandStateInvoked;

            TreeNodes.FireProtectionSystemOutputNode.ContextMenuInvoked += FireProtectionSystemOutputTreeNodeContextMenuInvoked;
            TreeNodes.FireProtectionSystemOutputNode.SetCommandStateInvoked += FireProtectionSystemOutputTreeNodeSetCommandStateInvoked;

            TreeNodes.FireProtectionSystemZoneNode.ContextMenuInvoked += FireProtectionSystemZoneTreeNodeContextMenuInvoked;
            TreeNodes.FireProtectionSystemZoneNode.SetCommandStateInvoked += FireProtectionSystemZoneTreeNodeSetCommandStateInvoked;

            // Virtual terminal inputs, outputs and function keys, each as a collection and an
            // item.
            TreeNodes.VirtualTerminalInputsTreeNode.ContextMenuInvoked += VirtualTerminalInputsTreeNodeContextMenuInvoked;
            TreeNodes.VirtualTerminalInputsTreeNode.SetCommandStateInvoked += VirtualTerminalInputsTreeNodeSetCommandStateInvoked;

            TreeNodes.VirtualTerminalInputTreeNode.ContextMenuInvoked += VirtualTerminalInputTreeNodeContextMenuInvoked;
            TreeNodes.VirtualTerminalInputTreeNode.SetCommandStateInvoked += VirtualTerminalInputTreeNodeSetCommandStateInvoked;

            TreeNodes.VirtualTerminalOutputsTreeNode.ContextMenuInvoked += VirtualTerminalOutputsTreeNodeContextMenuInvoked;
            TreeNodes.VirtualTerminalOutputsTreeNode.SetCommandStateInvoked += VirtualTerminalOutputsTreeNodeSetCommandStateInvoked;

            TreeNodes.VirtualTerminalOutputTreeNode.ContextMenuInvoked += VirtualTerminalOutputTreeNodeContextMenuInvoked;
            TreeNodes.VirtualTerminalOutputTreeNode.SetCommandStateInvoked += VirtualTerminalOutputTreeNodeSetCommandStateInvoked;

            TreeNodes.VirtualTerminalFunctionKeyTreeNode.ContextMenuInvoked += VirtualTerminalFunctionKeyTreeNodeContextMenuInvoked;
            TreeNodes.VirtualTerminalFunctionKeyTreeNode.SetCommandStateInvoked += VirtualTerminalFunctionKeyTreeNodeSetCommandStateInvoked;

            TreeNodes.VirtualTerminalFunctionKeysTreeNode.ContextMenuInvoked += VirtualTerminalFunctionKeysTreeNodeContextMenuInvoked;
            TreeNodes.VirtualTerminalFunctionKeysTreeNode.SetCommandStateInvoked += VirtualTerminalFunctionKeysTreeNodeSetCommandStateInvoked;

            // The alarm system input, output, user and zone properties end in Node, and their
            // handlers end in TreeNode.
            TreeNodes.AlarmSystemInputNode.ContextMenuInvoked += AlarmSystemInputTreeNodeContextMenuInvoked;
            TreeNodes.AlarmSystemInputNode.SetCommandStateInvoked += AlarmSystemInputTreeNodeSetCommandStateInvoked;

            TreeNodes.AlarmSystemOutputNode.ContextMenuInvoked += AlarmSystemOutputTreeNodeContextMenuInvoked;
            TreeNodes.AlarmSystemOutputNode.SetCommandStateInvoked += AlarmSystemOutputTreeNodeSetCommandStateInvoked;

            TreeNodes.AlarmSystemUserNode.ContextMenuInvoked += AlarmSystemUserTreeNodeContextMenuInvoked;
            TreeNodes.AlarmSystemUserNode.SetCommandStateInvoked += AlarmSystemUserTreeNodeSetCommandStateInvoked;

            TreeNodes.AlarmSystemZoneNode.ContextMenuInvoked += AlarmSystemZoneTreeNodeContextMenuInvoked;
            TreeNodes.AlarmSystemZoneNode.SetCommandStateInvoked += AlarmSystemZoneTreeNodeSetCommandStateInvoked;

            // Elevator factor type mapping root and item, both with underscore-separated handler
            // names.
            TreeNodes.RootElevatorFactorTypeMappingTreeNodeView.ContextMenuInvoked += RootElevatorFactorTypeMappingTreeNode_ContextMenuInvoked;
            TreeNodes.RootElevatorFactorTypeMappingTreeNodeView.SetCommandStateInvoked += RootElevatorFactorTypeMappingTreeNode_SetCommandStateInvoked;

            // Last pair in the region. A node added to TreeNodes gets no handlers from this
            // constructor unless a matching pair of subscriptions is written here.
            TreeNodes.ElevatorFactorTypeMappingTreeNodeView.ContextMenuInvoked += ElevatorFactorTypeMappingTreeNode_ContextMenuInvoked;
            TreeNodes.ElevatorFactorTypeMappingTreeNodeView.SetCommandStateInvoked += ElevatorFactorTypeMappingTreeNode_SetCommandStateInvoked;

            #endregion
        }
        #endregion
    }
}
