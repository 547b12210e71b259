/*
 * Holds the command items and popup menus that a tree view of access configuration elements offers
 * as context commands for each kind of node, along with a protected node collection and a
 * component container. Nothing here runs by itself. Every field is declared without an
 * initializer, so each one is null until code assigns it. Most groups follow one shape: a root
 * menu with Open and Add for a whole collection, a plural menu for a child collection node, a
 * singular menu for one child node, and BarButtonItem commands such as Open, Edit, Delete, Assign
 * or Initialize that those menus can link to.
 */
using DevExpress.XtraBars;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The view representing the tree view with elements of the system configuration.
    /// </summary>
    public partial class AccessConfigurationTreeView : Dratara.Presentation.WindowsForms.TreeView.Core.TreeView,
        IAccessConfigurationTreeView, IAccessConfigurationTreeViewLocalizableElements,
        IAccessConfigurationTreeViewEvents
    {
        #region Protected members

        /// <summary>
        /// Nodes of the tree view.
        /// </summary>
        protected AccessConfigurationTreeNodes TreeNodes;

        #endregion Protected members


        #region UI control

        #region Command button/menu definition

        #region Staff calendar

        /// <summary>
        /// Fields without an access modifier are private in C#, so only code of this class can
        /// reach them. Like every field in this class, they are null until assigned. Touching one
        /// before the menus are built throws NullReferenceException.
        /// </summary>
        DevExpress.XtraBars.BarButtonItem _btnAccessUserPersonFindUser;
        /// <summary>
        /// Forms a pair with the find button above. The visitor region repeats the same pair with
        /// Visitor in the names, so the person and visitor pairs are meant to be kept parallel.
        /// </summary>
        DevExpress.XtraBars.BarButtonItem _btnResetCredentialAPBUserPerson;

        #endregion Staff calendar

        #region Requests

        /// <summary>
        /// The person and visitor print commands are two separate BarButtonItem instances. Each
        /// therefore has its own ItemClick event and its own enabled and visible state, even if
        /// both appear in menus at the same time.
        /// </summary>
        DevExpress.XtraBars.BarButtonItem _btnPersonPrintCard;
        DevExpress.XtraBars.BarButtonItem _btnVisitorPrintCard;

        #endregion Requests

        #region Visitor calendar

        /// <summary>
        /// This is the visitor counterpart of the person find and reset pair. The fields are
        /// distinct, so wiring one never affects the other.
        /// </summary>
        DevExpress.XtraBars.BarButtonItem _btnAccessUserVisitorFindUser;
        DevExpress.XtraBars.BarButtonItem _btnResetCredentialAPBUserVisitor;

        #endregion Visitor calendar

        #region Assets

        /// <summary>
        /// Assets declare only a find command here, with no reset counterpart like the one person
        /// and visitor users have.
        /// </summary>
        DevExpress.XtraBars.BarButtonItem _btnAccessUserAssetFindUser;

        #endregion Assets

        #region Access user group

        /// <summary>
        /// In the root pattern, the menu shown on a collection's top node links an Open command for
        /// the whole list and an Add command for a new element. Power supplies, automation points,
        /// control commands, networks and many terminal kinds below repeat this pairing.
        /// </summary>
        DevExpress.XtraBars.PopupMenu _accessUserGroupRootMenu;
        DevExpress.XtraBars.BarButtonItem _bRootOpenAccessUserGroup;
        DevExpress.XtraBars.BarButtonItem _bRootAddNewAccessUserGroup;

        #endregion Access user group

        #region Access controller

        /// <summary>
        /// This is the largest menu for a single element kind. It combines plain Open, Edit, Delete
        /// and Move commands with a nested command list under the BarSubItem declared a few fields
        /// below.
        /// </summary>
        DevExpress.XtraBars.PopupMenu _accessControllerMenu;
        DevExpress.XtraBars.BarButtonItem _bOpenAccessController;
        DevExpress.XtraBars.BarButtonItem _bEditAccessController;
        DevExpress.XtraBars.BarButtonItem _bDeleteAccessController;
        /// <summary>
        /// This field is protected and PascalCase, unlike its private neighbours, so a subclass can
        /// reach this one item (for example to hide it or add it to another menu) without access to
        /// the rest of the controller menu.
        /// </summary>
        protected DevExpress.XtraBars.BarButtonItem BtnMoveAccessController;
        DevExpress.XtraBars.BarButtonItem _bConfigureControllerHardwareResources;
        /// <summary>
        /// A DevExpress BarSubItem does not act as a command itself. It opens its own links as a
        /// nested submenu, which is what lets the device-level commands declared after it sit one
        /// level below the main controller menu.
        /// </summary>
        DevExpress.XtraBars.BarSubItem _bMenuCommandsAccessController;
        /// <summary>
        /// This field has no leading underscore, unlike the fields around it, but it is still
        /// private because no modifier is given.
        /// </summary>
        DevExpress.XtraBars.BarButtonItem btnControllerInitialize;
        DevExpress.XtraBars.BarButtonItem _bAccessControllerSendConfigurationDump;
        DevExpress.XtraBars.BarButtonItem _bSetClock;
        DevExpress.XtraBars.BarButtonItem _bRestartController;
        /// <summary>
        /// This is a separate item from the plain restart command. The two restarts can be enabled,
        /// hidden or handled independently.
        /// </summary>
        DevExpress.XtraBars.BarButtonItem _bRestartControllerWithDynamicDataClear;
        DevExpress.XtraBars.BarButtonItem _bSetCommunicationKey;
        DevExpress.XtraBars.BarButtonItem _bSetLicenseFile;
        /// <summary>
        /// This is the last of the device-level controller commands. Its type is BarButtonItem, so
        /// it raises ItemClick directly rather than opening a submenu.
        /// </summary>
        DevExpress.XtraBars.BarButtonItem _bUpdateFirmware;

        #endregion Access controller

        #region Access credential

        /// <summary>
        /// The credential item menu mixes editing commands (open, edit, delete, add, add factor)
        /// with commands that act on a credential's state: preview, reset, set or read usage
        /// limits, and assigning an access user.
        /// </summary>
        DevExpress.XtraBars.PopupMenu _accessCredentialMenu;
        DevExpress.XtraBars.BarButtonItem _bOpenAccessCredential;
        DevExpress.XtraBars.BarButtonItem _bEditAccessCredential;
        DevExpress.XtraBars.BarButtonItem _bDeleteAccessCredential;
        DevExpress.XtraBars.BarButtonItem _bAddNewAccessCredential;
        DevExpress.XtraBars.BarButtonItem _bCredentialAddNewFactor;
        /// <summary>
        /// This sits with the credential commands but is a separate item from the access-door
        /// preview commands in the access zone region, so enabling one has no effect on the others.
        /// </summary>
        DevExpress.XtraBars.BarButtonItem _btnShowPresentAccessPreview;
        DevExpress.XtraBars.BarButtonItem _btnResetCredentialAPB;
        /// <summary>
        /// The set and read usage-limit commands are two independent items, so they can be enabled
        /// separately.
        /// </summary>
        DevExpress.XtraBars.BarButtonItem _btnSetCredentialUsageLimits;
        DevExpress.XtraBars.BarButtonItem _btnReadCredentialUsageLimits;
        DevExpress.XtraBars.BarButtonItem _btnAccessCredentialAssignAccesUser;

        #endregion Access credential

        #region Power supply

        /// <summary>
        /// Two distinct menu fields exist for power supplies: this one and the one whose name reads
        /// Supplier. They differ only in those letters, so check the exact name before linking
        /// commands to either.
        /// </summary>
        DevExpress.XtraBars.PopupMenu _powerSupplyRootMenu;
        DevExpress.XtraBars.BarButtonItem _bRootOpenPowerSupply;
        DevExpress.XtraBars.BarButtonItem _bRootAddNewPowerSupply;
        /// <summary>
        /// The Open, Edit, Show-voltage and Delete items declared after this menu field are the
        /// per-element power supply commands, as opposed to the root Open/Add pair above.
        /// </summary>
        DevExpress.XtraBars.PopupMenu _powerSupplierRootMenu;
        DevExpress.XtraBars.BarButtonItem _bOpenPowerSupply;
        DevExpress.XtraBars.BarButtonItem _bEditPowerSupply;
        DevExpress.XtraBars.BarButtonItem _bShowCurrentBatteryVoltagePowerSupply;
        DevExpress.XtraBars.BarButtonItem _bDeletePowerSupply;
        /// <summary>
        /// This remote command item is separate from the remote command items of main boards,
        /// automation points, control commands and the access elements, so each can be shown and
        /// handled on its own.
        /// </summary>
        DevExpress.XtraBars.BarButtonItem btnPowerSupplyRemoteCommand;

        #region Input

        /// <summary>
        /// The inputs pattern uses two menus. The plural one belongs to the node that lists all
        /// inputs and carries Add. The singular one belongs to one input node and carries Edit and
        /// Delete. The outputs, function keys and control commands below repeat this split.
        /// </summary>
        DevExpress.XtraBars.PopupMenu _powerSupplyInputsMenu;
        DevExpress.XtraBars.PopupMenu _powerSupplyInputMenu;
        DevExpress.XtraBars.BarButtonItem _btnPowerSupplyInputAdd;
        DevExpress.XtraBars.BarButtonItem _btnPowerSupplyInputEdit;
        DevExpress.XtraBars.BarButtonItem _btnPowerSupplyInputDelete;

        #endregion Input

        #region Output

        /// <summary>
        /// This mirrors the power supply input block for outputs: a plural collection menu, a
        /// singular item menu, and Add/Edit/Delete items.
        /// </summary>
        DevExpress.XtraBars.PopupMenu _powerSupplyOutputsMenu;
        DevExpress.XtraBars.PopupMenu _powerSupplyOutputMenu;
        DevExpress.XtraBars.BarButtonItem _btnPowerSupplyOutputAdd;
        DevExpress.XtraBars.BarButtonItem _btnPowerSupplyOutputEdit;
        DevExpress.XtraBars.BarButtonItem _btnPowerSupplyOutputDelete;

        #endregion Output

        #region Function key

        /// <summary>
        /// Function keys use Assign where inputs and outputs use Add, but otherwise keep the same
        /// collection-menu and item-menu split.
        /// </summary>
        DevExpress.XtraBars.PopupMenu _powerSupplyFunctionKeysMenu;
        DevExpress.XtraBars.PopupMenu _powerSupplyFunctionKeyMenu;
        DevExpress.XtraBars.BarButtonItem _btnPowerSupplyFunctionKeyAssign;
        DevExpress.XtraBars.BarButtonItem _btnPowerSupplyFunctionKeyEdit;
        DevExpress.XtraBars.BarButtonItem _btnPowerSupplyFunctionKeyDelete;

        #endregion Function key

        #region Control command

        /// <summary>
        /// Here the singular item menu is declared before the plural collection menu, the reverse
        /// of the blocks above. Declaration order of fields has no effect on behaviour.
        /// </summary>
        DevExpress.XtraBars.PopupMenu _powerSupplyControlCommandMenu;
        DevExpress.XtraBars.PopupMenu _powerSupplyControlCommandsMenu;
        DevExpress.XtraBars.BarButtonItem _btnPowerSupplyControlCommandAdd;
        DevExpress.XtraBars.BarButtonItem _btnPowerSupplyControlCommandEdit;
        DevExpress.XtraBars.BarButtonItem _btnPowerSupplyControlCommandDelete;

        #endregion Control command

        #endregion Power supply

        #region Main board

        /// <summary>
        /// The main board root menu declares only an Open command. Unlike power supplies, it has no
        /// root Add item.
        /// </summary>
        DevExpress.XtraBars.PopupMenu _mainBoardRootMenu;
        DevExpress.XtraBars.BarButtonItem _bOpenMainBoard;

        #region Input

        /// <summary>
        /// Main board inputs repeat the power supply input shape exactly, with their own distinct
        /// fields.
        /// </summary>
        DevExpress.XtraBars.PopupMenu _mainBoardInputsMenu;
        DevExpress.XtraBars.PopupMenu _mainBoardInputMenu;
        DevExpress.XtraBars.BarButtonItem _btnMainBoardInputAdd;
        DevExpress.XtraBars.BarButtonItem _btnMainBoardInputEdit;
        DevExpress.XtraBars.BarButtonItem _btnMainBoardInputDelete;
        /// <summary>
        /// This remote command item is declared inside the Input region, but region directives are
        /// purely for editor folding and change nothing at run time.
        /// </summary>
        DevExpress.XtraBars.BarButtonItem btnMainBoardRemoteCommand;

        #endregion Input

        #region Output

        /// <summary>
        /// Main board outputs use the same plural/singular menu split and Add/Edit/Delete items as
        /// the other output blocks.
        /// </summary>
        DevExpress.XtraBars.PopupMenu _mainBoardOutputsMenu;
        DevExpress.XtraBars.PopupMenu _mainBoardOutputMenu;
        DevExpress.XtraBars.BarButtonItem _btnMainBoardOutputAdd;
        DevExpress.XtraBars.BarButtonItem _btnMainBoardOutputEdit;
        DevExpress.XtraBars.BarButtonItem _btnMainBoardOutputDelete;

        #endregion Output

        #region Function key

        /// <summary>
        /// Main board function keys follow the Assign/Edit/Delete pattern shared with power
        /// supplies and automation points.
        /// </summary>
        DevExpress.XtraBars.PopupMenu _mainBoardFunctionKeysMenu;
        DevExpress.XtraBars.PopupMenu _mainBoardFunctionKeyMenu;
        DevExpress.XtraBars.BarButtonItem _btnMainBoardFunctionKeyAssign;
        DevExpress.XtraBars.BarButtonItem _btnMainBoardFunctionKeyEdit;
        DevExpress.XtraBars.BarButtonItem _btnMainBoardFunctionKeyDelete;

        #endregion Function key

        #region Control command

        /// <summary>
        /// Main board control commands repeat the power supply control command block field for
        /// field.
        /// </summary>
        DevExpress.XtraBars.PopupMenu _mainBoardControlCommandMenu;
        DevExpress.XtraBars.PopupMenu _mainBoardControlCommandsMenu;
        DevExpress.XtraBars.BarButtonItem _btnMainBoardControlCommandAdd;
        DevExpress.XtraBars.BarButtonItem _btnMainBoardControlCommandEdit;
        DevExpress.XtraBars.BarButtonItem _btnMainBoardControlCommandDelete;

        #endregion Control command

        #endregion Main board

        #region Automation Points

        /// <summary>
        /// The automation point root fields are protected so a subclass can extend these menus. The
        /// two menu names differ by a single letter (Points versus Point), which marks the
        /// collection root versus the element root.
        /// </summary>
        protected DevExpress.XtraBars.PopupMenu _automationPointsRootMenu;
        protected DevExpress.XtraBars.PopupMenu _automationPointRootMenu;
        protected DevExpress.XtraBars.BarButtonItem _bRootOpenAutomationPoint;
        protected DevExpress.XtraBars.BarButtonItem _bRootAddNewAutomationPoint;
        protected DevExpress.XtraBars.BarButtonItem _bRootAddNewAutomationPointGroup;
        /// <summary>
        /// From here the automation point fields return to private, so only the root menu and root
        /// commands above are open to subclasses.
        /// </summary>
        DevExpress.XtraBars.BarButtonItem _bOpenAutomationPoint;
        DevExpress.XtraBars.BarButtonItem _bEditAutomationPoint;
        DevExpress.XtraBars.BarButtonItem _bDeleteAutomationPoint;
        DevExpress.XtraBars.BarButtonItem btnAutomationPointRemoteCommand;

        #region Input

        /// <summary>
        /// Automation point inputs repeat the collection-menu and item-menu shape used for power
        /// supplies and main boards.
        /// </summary>
        DevExpress.XtraBars.PopupMenu _automationPointInputsMenu;
        DevExpress.XtraBars.PopupMenu _automationPointInputMenu;
        DevExpress.XtraBars.BarButtonItem _btnAutomationPointInputAdd;
        DevExpress.XtraBars.BarButtonItem _btnAutomationPointInputEdit;
        DevExpress.XtraBars.BarButtonItem _btnAutomationPointInputDelete;

        #endregion Input

        #region Output

        /// <summary>
        /// Automation point outputs follow the same Add/Edit/Delete layout as the other output
        /// blocks.
        /// </summary>
        DevExpress.XtraBars.PopupMenu _automationPointOutputsMenu;
        DevExpress.XtraBars.PopupMenu _automationPointOutputMenu;
        DevExpress.XtraBars.BarButtonItem _btnAutomationPointOutputAdd;
        DevExpress.XtraBars.BarButtonItem _btnAutomationPointOutputEdit;
        DevExpress.XtraBars.BarButtonItem _btnAutomationPointOutputDelete;

        #endregion Output

        #region Function key

        /// <summary>
        /// Automation point function keys use Assign, matching the function key blocks of the other
        /// hardware kinds.
        /// </summary>
        DevExpress.XtraBars.PopupMenu _automationPointFunctionKeysMenu;
        DevExpress.XtraBars.PopupMenu _automationPointFunctionKeyMenu;
        DevExpress.XtraBars.BarButtonItem _btnAutomationPointFunctionKeyAssign;
        DevExpress.XtraBars.BarButtonItem _btnAutomationPointFunctionKeyEdit;
        DevExpress.XtraBars.BarButtonItem _btnAutomationPointFunctionKeyDelete;

        #endregion Function key

        #endregion Automation Points

        #region ControlCommands

        /// <summary>
        /// The control command root menu pairs a collection Open with an Add command, following the
        /// root pattern.
        /// </summary>
        DevExpress.XtraBars.PopupMenu _controlCommandRootMenu;
        DevExpress.XtraBars.BarButtonItem _btnRootOpenControlCommand;
        DevExpress.XtraBars.BarButtonItem _btnRootAddNewControlCommand;

        /// <summary>
        /// This is the item menu for a single control command. Its Open item is protected, so a
        /// subclass can reuse or hide it, while Edit, Delete and Remote command stay private.
        /// </summary>
        DevExpress.XtraBars.PopupMenu _controlCommandMenu;
        protected DevExpress.XtraBars.BarButtonItem _btnOpenControlCommand;
        DevExpress.XtraBars.BarButtonItem _btnEditControlCommand;
        DevExpress.XtraBars.BarButtonItem _btnDeleteControlCommand;
        DevExpress.XtraBars.BarButtonItem btnControlCommandRemoteCommand;

        /// <summary>
        /// From here each owning element kind gets its own control-command item menu with Edit and
        /// Delete. The access zone block also declares its plural collection menu and Add item
        /// right away, while the collection menus for the other kinds follow further down.
        /// </summary>
        DevExpress.XtraBars.PopupMenu _accessDoorControlCommandMenu;
        DevExpress.XtraBars.BarButtonItem _btnAccessDoorControlCommandEdit;
        DevExpress.XtraBars.BarButtonItem _btnAccessDoorControlCommandDelete;

        DevExpress.XtraBars.PopupMenu _accessPointControlCommandMenu;
        DevExpress.XtraBars.BarButtonItem _btnAccessPointControlCommandEdit;
        DevExpress.XtraBars.BarButtonItem _btnAccessPointControlCommandDelete;

        /// <summary>
        /// This is the only block in this run that declares both the item and the collection menu
        /// together, with Add, Edit and Delete.
        /// </summary>
        DevExpress.XtraBars.PopupMenu _accessZoneControlCommandMenu;
        DevExpress.XtraBars.PopupMenu _accessZoneControlCommandsMenu;
        DevExpress.XtraBars.BarButtonItem _btnAccessZoneControlCommandAdd;
        DevExpress.XtraBars.BarButtonItem _btnAccessZoneControlCommandEdit;
        DevExpress.XtraBars.BarButtonItem _btnAccessZoneControlCommandDelete;

        DevExpress.XtraBars.PopupMenu _alarmZoneControlCommandMenu;
        DevExpress.XtraBars.BarButtonItem _btnAlarmZoneControlCommandEdit;
        DevExpress.XtraBars.BarButtonItem _btnAlarmZoneControlCommandDelete;

        DevExpress.XtraBars.PopupMenu _automationPointControlCommandMenu;
        DevExpress.XtraBars.BarButtonItem _btnAutomationPointControlCommandEdit;
        DevExpress.XtraBars.BarButtonItem _btnAutomationPointControlCommandDelete;

        /// <summary>
        /// These are the collection-level control-command menus for doors, points, alarm zones and
        /// automation points. Each pairs one plural menu with one Add item, complementing the item
        /// menus above.
        /// </summary>
        DevExpress.XtraBars.PopupMenu _accessDoorControlCommandsMenu;
        DevExpress.XtraBars.BarButtonItem _btnAccessDoorControlCommandAdd;

        DevExpress.XtraBars.PopupMenu _accessPointControlCommandsMenu;
        DevExpress.XtraBars.BarButtonItem _btnAccessPointControlCommandAdd;

        DevExpress.XtraBars.PopupMenu _alarmZoneControlCommandsMenu;
        DevExpress.XtraBars.BarButtonItem _btnAlarmZoneControlCommandAdd;

        DevExpress.XtraBars.PopupMenu _automationPointControlCommandsMenu;
        DevExpress.XtraBars.BarButtonItem _btnAutomationPointControlCommandAdd;

        #endregion ControlCommands

        #region Access zone

        /// <summary>
        /// Despite the region label, both items name access doors. The second is protected, so a
        /// subclass can reach it while the first stays private.
        /// </summary>
        DevExpress.XtraBars.BarButtonItem _btnShowAccessDoorAllowedUsers;
        protected DevExpress.XtraBars.BarButtonItem _btnShowAccessDoorCredentialsWithAccess;

        #endregion Access zone

        #region Alarm systems

        #region Alarm system input

        /// <summary>
        /// There are four popup menus for alarm system element kinds (input, output, zone, user).
        /// The eight items after them form one Edit/Delete pair per kind.
        /// </summary>
        DevExpress.XtraBars.PopupMenu _alarmSystemInputPopupMenu;
        DevExpress.XtraBars.PopupMenu _alarmSystemOutputPopupMenu;
        DevExpress.XtraBars.PopupMenu _alarmSystemZonePopupMenu;
        DevExpress.XtraBars.PopupMenu _alarmSystemUserPopupMenu;

        /// <summary>
        /// Edit and Delete are declared in pairs in the same order as the four menus above: input,
        /// output, zone, user.
        /// </summary>
        DevExpress.XtraBars.BarButtonItem _btnAlarmSystemInputEdit;
        DevExpress.XtraBars.BarButtonItem _btnAlarmSystemInputDelete;
        DevExpress.XtraBars.BarButtonItem _btnAlarmSystemOutputEdit;
        DevExpress.XtraBars.BarButtonItem _btnAlarmSystemOutputDelete;
        DevExpress.XtraBars.BarButtonItem _btnAlarmSystemZoneEdit;
        DevExpress.XtraBars.BarButtonItem _btnAlarmSystemZoneDelete;
        DevExpress.XtraBars.BarButtonItem _btnAlarmSystemUserEdit;
        DevExpress.XtraBars.BarButtonItem _btnAlarmSystemUserDelete;

        #endregion Alarm system input

        #endregion Alarm systems

        #region VirtualControllerServers

        /// <summary>
        /// The virtual controller server root menu follows the root pattern. Here the Add item is
        /// declared before Open.
        /// </summary>
        DevExpress.XtraBars.PopupMenu _virtualControllerServerRootMenu;
        DevExpress.XtraBars.BarButtonItem _btnVirtualControllerServerRootAdd;
        DevExpress.XtraBars.BarButtonItem _btnVirtualControllerServerRootOpen;

        /// <summary>
        /// The server item menu carries Edit, Delete and Open for the server, plus an Add command
        /// for a virtual controller under that server.
        /// </summary>
        DevExpress.XtraBars.PopupMenu _virtualControllerServerMenu;
        DevExpress.XtraBars.BarButtonItem _btnVirtualControllerServerEdit;
        DevExpress.XtraBars.BarButtonItem _btnVirtualControllerServerDelete;
        DevExpress.XtraBars.BarButtonItem _btnVirtualControllerServerOpen;
        DevExpress.XtraBars.BarButtonItem _btnVirtualControllerAdd;

        #endregion VirtualControllerServers

        #region IntegraVirtualControllers

        /// <summary>
        /// For this terminal kind, the root menu also carries a Delete command beside Open and Add,
        /// which differs from the plain root pattern.
        /// </summary>
        DevExpress.XtraBars.PopupMenu _integraTerminalRootMenu;
        DevExpress.XtraBars.BarButtonItem _btnIntegraTerminalRootOpen;
        DevExpress.XtraBars.BarButtonItem _btnIntegraTerminalRootAdd;
        DevExpress.XtraBars.BarButtonItem _btnIntegraVirtualControlerDelete;

        #endregion IntegraVirtualControllers

        #region GalaxyVirtualControllers

        /// <summary>
        /// This group has the same three-item shape as the terminal group just above: root menu,
        /// Open, Add and Delete.
        /// </summary>
        DevExpress.XtraBars.PopupMenu _galaxyTerminalRootMenu;
        DevExpress.XtraBars.BarButtonItem _btnGalaxyTerminalRootOpen;
        DevExpress.XtraBars.BarButtonItem _btnGalaxyTerminalRootAdd;
        DevExpress.XtraBars.BarButtonItem _btnGalaxyVirtualControlerDelete;

        #endregion GalaxyVirtualControllers

        #region KeyDepositorVirtualControllers

        /// <summary>
        /// The key depositor root also declares two configuration-dump commands, one named for the
        /// root and one for a single terminal, plus a clock-setting command without an underscore
        /// prefix.
        /// </summary>
        DevExpress.XtraBars.PopupMenu _keyDepositorTerminalRootMenu;
        DevExpress.XtraBars.BarButtonItem _btnKeyDepositorTerminalRootOpen;
        DevExpress.XtraBars.BarButtonItem _btnKeyDepositorTerminalRootAdd;
        DevExpress.XtraBars.BarButtonItem _btnKeyDepositorVirtualControllerDelete;
        DevExpress.XtraBars.BarButtonItem _btnKeyDepositorRootTerminalConfigurationDump;
        /// <summary>
        /// This dump item is separate from the root-level dump item above, so dumping one terminal
        /// and dumping from the root can be enabled independently.
        /// </summary>
        DevExpress.XtraBars.BarButtonItem _btnKeyDepositorTerminalConfigurationDump;
        DevExpress.XtraBars.BarButtonItem btnKeyDepositorTerminalSetClock;

        #endregion KeyDepositorVirtualControllers

        #region DirectoryServiceVirtualControllers

        /// <summary>
        /// Directory service terminals use the extended pattern: a root menu with Add, Delete and
        /// Open, then a separate terminal menu with Edit, Delete and Open.
        /// </summary>
        DevExpress.XtraBars.PopupMenu _directoryServiceTerminalRootMenu;
        DevExpress.XtraBars.BarButtonItem _btnDirectoryServiceTerminalRootAdd;
        DevExpress.XtraBars.BarButtonItem _btnDirectoryServiceVirtualControlerDelete;
        DevExpress.XtraBars.BarButtonItem _btnDirectoryServiceTerminalRootOpen;


        /// <summary>
        /// This is the per-terminal menu for directory services. Its Delete item is a different
        /// field from the root-level delete above.
        /// </summary>
        DevExpress.XtraBars.PopupMenu _directoryServiceTerminalMenu;
        DevExpress.XtraBars.BarButtonItem _btnDirectoryServiceTerminalEdit;
        DevExpress.XtraBars.BarButtonItem _btnDirectoryServiceTerminalDelete;
        DevExpress.XtraBars.BarButtonItem _btnDirectoryServiceTerminalOpen;

        #endregion DirectoryServicesTerminals

        #region FpsIxdalinVirtualController

        /// <summary>
        /// Five Fps-prefixed groups from here on share one shape. Each has a root menu with Add,
        /// Delete and Open, and a terminal menu with Edit, Delete, Open and Initialization. A
        /// change to one group's fields usually has a twin in each of the others.
        /// </summary>
        DevExpress.XtraBars.PopupMenu _fpsIxdalinVirtualTerminalRootMenu;
        DevExpress.XtraBars.BarButtonItem _btnFpsIxdalinVirtualTerminalRootAdd;
        DevExpress.XtraBars.BarButtonItem _btnFpsIxdalinVirtualControlerDelete;
        DevExpress.XtraBars.BarButtonItem _btnFpsIxdalinVirtualTerminalRootOpen;

        /// <summary>
        /// This per-terminal menu adds Initialization to the Edit/Delete/Open set used by the
        /// directory service terminal menu.
        /// </summary>
        DevExpress.XtraBars.PopupMenu _fpsIxdalinVirtualTerminalMenu;
        DevExpress.XtraBars.BarButtonItem _btnFpsIxdalinVirtualTerminalEdit;
        DevExpress.XtraBars.BarButtonItem _btnFpsIxdalinVirtualTerminalDelete;
        DevExpress.XtraBars.BarButtonItem _btnFpsIxdalinVirtualTerminalOpen;
        DevExpress.XtraBars.BarButtonItem _btnFpsIxdalinVirtualTerminalInitialization;

        #endregion FpsIxdalinVirtualController

        #region FpsSiemensVirtualController

        /// <summary>
        /// This group repeats the Fps root shape with its own prefix. Every field is distinct from
        /// the group above.
        /// </summary>
        DevExpress.XtraBars.PopupMenu _fpsSiemensVirtualTerminalRootMenu;
        DevExpress.XtraBars.BarButtonItem _btnFpsSiemensVirtualTerminalRootAdd;
        DevExpress.XtraBars.BarButtonItem _btnFpsSiemensVirtualControlerDelete;
        DevExpress.XtraBars.BarButtonItem _btnFpsSiemensVirtualTerminalRootOpen;

        /// <summary>
        /// Terminal-level menu for this Fps group, including its own Initialization item.
        /// </summary>
        DevExpress.XtraBars.PopupMenu _fpsSiemensVirtualTerminalMenu;
        DevExpress.XtraBars.BarButtonItem _btnFpsSiemensVirtualTerminalEdit;
        DevExpress.XtraBars.BarButtonItem _btnFpsSiemensVirtualTerminalDelete;
        DevExpress.XtraBars.BarButtonItem _btnFpsSiemensVirtualTerminalOpen;
        DevExpress.XtraBars.BarButtonItem _btnFpsSiemensVirtualTerminalInitialization;

        #endregion FpsSiemensVirtualController

        #region FpsEsserVirtualController

        /// <summary>
        /// This is the third Fps group, again with a root menu plus Add, Delete and Open.
        /// </summary>
        DevExpress.XtraBars.PopupMenu _fpsEsserVirtualTerminalRootMenu;
        DevExpress.XtraBars.BarButtonItem _btnFpsEsserVirtualTerminalRootAdd;
        DevExpress.XtraBars.BarButtonItem _btnFpsEsserVirtualControlerDelete;
        DevExpress.XtraBars.BarButtonItem _btnFpsEsserVirtualTerminalRootOpen;

        /// <summary>
        /// The terminal-level menu of the third Fps group, with Edit, Delete, Open and
        /// Initialization.
        /// </summary>
        DevExpress.XtraBars.PopupMenu _fpsEsserVirtualTerminalMenu;
        DevExpress.XtraBars.BarButtonItem _btnFpsEsserVirtualTerminalEdit;
        DevExpress.XtraBars.BarButtonItem _btnFpsEsserVirtualTerminalDelete;
        DevExpress.XtraBars.BarButtonItem _btnFpsEsserVirtualTerminalOpen;
        DevExpress.XtraBars.BarButtonItem _btnFpsEsserVirtualTerminalInitialization;

        #endregion FpsEsserVirtualController

        #region FpsSchrackVirtualController

        /// <summary>
        /// This is the fourth Fps group, with the same root layout as the others.
        /// </summary>
        DevExpress.XtraBars.PopupMenu _fpsSchrackVirtualTerminalRootMenu;
        DevExpress.XtraBars.BarButtonItem _btnFpsSchrackVirtualTerminalRootAdd;
        DevExpress.XtraBars.BarButtonItem _btnFpsSchrackVirtualControlerDelete;
        DevExpress.XtraBars.BarButtonItem _btnFpsSchrackVirtualTerminalRootOpen;

        /// <summary>
        /// This terminal menu has the same four items as the other Fps terminal menus.
        /// </summary>
        DevExpress.XtraBars.PopupMenu _fpsSchrackVirtualTerminalMenu;
        DevExpress.XtraBars.BarButtonItem _btnFpsSchrackVirtualTerminalEdit;
        DevExpress.XtraBars.BarButtonItem _btnFpsSchrackVirtualTerminalDelete;
        DevExpress.XtraBars.BarButtonItem _btnFpsSchrackVirtualTerminalOpen;
        DevExpress.XtraBars.BarButtonItem _btnFpsSchrackVirtualTerminalInitialization;

        #endregion FpsSchrackVirtualController

        #region FpsPolon6000VirtualController

        /// <summary>
        /// The fifth and sixth Fps groups differ only by the number in their names. Pick carefully
        /// between the 6000 and 4000 fields.
        /// </summary>
        DevExpress.XtraBars.PopupMenu _fpsPolon6000VirtualTerminalRootMenu;
        DevExpress.XtraBars.BarButtonItem _btnFpsPolon6000VirtualTerminalRootAdd;
        DevExpress.XtraBars.BarButtonItem _btnFpsPolon6000VirtualControlerDelete;
        DevExpress.XtraBars.BarButtonItem _btnFpsPolon6000VirtualTerminalRootOpen;

        /// <summary>
        /// This is the 6000 terminal menu; its Initialization item is separate from the 4000 one.
        /// </summary>
        DevExpress.XtraBars.PopupMenu _fpsPolon6000VirtualTerminalMenu;
        DevExpress.XtraBars.BarButtonItem _btnFpsPolon6000VirtualTerminalEdit;
        DevExpress.XtraBars.BarButtonItem _btnFpsPolon6000VirtualTerminalDelete;
        DevExpress.XtraBars.BarButtonItem _btnFpsPolon6000VirtualTerminalOpen;
        DevExpress.XtraBars.BarButtonItem _btnFpsPolon6000VirtualTerminalInitialization;

        #endregion FpsPolon6000VirtualController

        #region FpsPolon4000VirtualController

        /// <summary>
        /// The 4000 group mirrors the 6000 group field for field.
        /// </summary>
        DevExpress.XtraBars.PopupMenu _fpsPolon4000VirtualTerminalRootMenu;
        DevExpress.XtraBars.BarButtonItem _btnFpsPolon4000VirtualTerminalRootAdd;
        DevExpress.XtraBars.BarButtonItem _btnFpsPolon4000VirtualControlerDelete;
        DevExpress.XtraBars.BarButtonItem _btnFpsPolon4000VirtualTerminalRootOpen;

        /// <summary>
        /// This is the last Fps terminal menu, with the same Edit, Delete, Open and Initialization
        /// items.
        /// </summary>
        DevExpress.XtraBars.PopupMenu _fpsPolon4000VirtualTerminalMenu;
        DevExpress.XtraBars.BarButtonItem _btnFpsPolon4000VirtualTerminalEdit;
        DevExpress.XtraBars.BarButtonItem _btnFpsPolon4000VirtualTerminalDelete;
        DevExpress.XtraBars.BarButtonItem _btnFpsPolon4000VirtualTerminalOpen;
        DevExpress.XtraBars.BarButtonItem _btnFpsPolon4000VirtualTerminalInitialization;

        #endregion FpsPolon4000VirtualController

        #region PortVirtualControllers

        /// <summary>
        /// Port virtual controllers declare one popup menu with only Initialize and Delete, with no
        /// Open or Edit item.
        /// </summary>
        DevExpress.XtraBars.PopupMenu _portVirtualControllerPopupMenu;
        DevExpress.XtraBars.BarButtonItem _btnPortVirtualControllerInitialize;
        DevExpress.XtraBars.BarButtonItem _btnPortVirtualControlerDelete;

        #endregion PortVirtualControllers

        #region ZsrkVirtailControllers

        /// <summary>
        /// The Zsrk group also has a single popup menu, holding Delete and a register-events
        /// command.
        /// </summary>
        DevExpress.XtraBars.PopupMenu _zsrkVirtualControllerRootPopupMenu;
        DevExpress.XtraBars.BarButtonItem _btnZsrkVirtualControlerDelete;
        DevExpress.XtraBars.BarButtonItem _btnZsrkVirtualControllerRegisterEvents;

        #endregion ZsrkVirtailControllers

        #region FireProtectionSystem

        #region System input

        /// <summary>
        /// There are three popup menus for fire protection system inputs, outputs and zones. Each
        /// pairs with one Edit/Delete item pair, in the same order as the menus.
        /// </summary>
        DevExpress.XtraBars.PopupMenu _fireProtectionSystemInputPopupMenu;
        DevExpress.XtraBars.PopupMenu _fireProtectionSystemOutputPopupMenu;
        DevExpress.XtraBars.PopupMenu _fireProtectionSystemZonePopupMenu;
        DevExpress.XtraBars.BarButtonItem _btnFireProtectionSystemInputEdit;
        DevExpress.XtraBars.BarButtonItem _btnFireProtectionSystemInputDelete;
        DevExpress.XtraBars.BarButtonItem _btnFireProtectionSystemOutputEdit;
        DevExpress.XtraBars.BarButtonItem _btnFireProtectionSystemOutputDelete;
        DevExpress.XtraBars.BarButtonItem _btnFireProtectionSystemZoneEdit;
        DevExpress.XtraBars.BarButtonItem _btnFireProtectionSystemZoneDelete;
        /// <summary>
        /// These two BarSubItem fields open nested command lists, one named for the communication
        /// server root and one for a single server. They hold links rather than raising a command
        /// themselves.
        /// </summary>
        DevExpress.XtraBars.BarSubItem _btnRootMenuCommandsCommunicatonServer;
        DevExpress.XtraBars.BarSubItem _btnMenuCommandsCommunicationServer;
        /// <summary>
        /// Communication server commands come in root and element variants. The Open for the whole
        /// list and the root dump and firmware items differ from the single-server Open, Edit,
        /// Delete, dump and firmware items.
        /// </summary>
        DevExpress.XtraBars.BarButtonItem _btnCommunicationServersOpen;
        DevExpress.XtraBars.BarButtonItem _btnCommunicationServerOpen;
        DevExpress.XtraBars.BarButtonItem _btnCommunicationServerAdd;
        DevExpress.XtraBars.BarButtonItem _btnCommunicationServerEdit;
        DevExpress.XtraBars.BarButtonItem _btnCommunicationServerDelete;
        DevExpress.XtraBars.BarButtonItem _btnCommunicationServerConfigurationDump;
        DevExpress.XtraBars.BarButtonItem _btnCommunicationServerUpdateFirmware;
        DevExpress.XtraBars.BarButtonItem _btnRootCommunicationServersConfigurationDump;
        DevExpress.XtraBars.BarButtonItem _btnRootCommunicationServersUpdateFirmware;
        /// <summary>
        /// This is the root popup menu for communication servers and the popup menu for one server.
        /// The BarSubItems above can be linked into them.
        /// </summary>
        DevExpress.XtraBars.PopupMenu _communicationServersRootPopupMenu;
        DevExpress.XtraBars.PopupMenu _communicationServerPopupMenu;



        #endregion System input

        #region Network

        /// <summary>
        /// These underscore-prefixed network fields are distinct from the networkRootMenu,
        /// networkMenu and related fields without underscores declared later. Both sets exist side
        /// by side, so check the exact name before wiring a command.
        /// </summary>
        DevExpress.XtraBars.PopupMenu _networkRootMenu;
        DevExpress.XtraBars.BarButtonItem _btnRootOpenNetwork;
        DevExpress.XtraBars.BarButtonItem _btnRootAddNewNetwork;
        DevExpress.XtraBars.BarButtonItem _btnNetworkRootShowControllerCreationWizard;

        /// <summary>
        /// This is the root network BarSubItem, a nested submenu holding the root dump and firmware
        /// commands declared after it.
        /// </summary>
        DevExpress.XtraBars.BarSubItem _btnRootMenuCommandsNetwork;
        DevExpress.XtraBars.BarButtonItem _btnRootNetworkSendConfigurationDump;
        DevExpress.XtraBars.BarButtonItem _btnRootNetworkUpdateFirmware;

        /// <summary>
        /// The single-network menu combines Open, Edit and Delete with adding a controller, a
        /// controller creation wizard and controller discovery.
        /// </summary>
        DevExpress.XtraBars.PopupMenu _networkMenu;
        DevExpress.XtraBars.BarButtonItem _btnOpenNetwork;
        DevExpress.XtraBars.BarButtonItem _btnEditNetwork;
        DevExpress.XtraBars.BarButtonItem _btnDeleteNetwork;
        DevExpress.XtraBars.BarButtonItem _btnNetworkAddNewController;
        DevExpress.XtraBars.BarButtonItem _btnNetworkShowControllerCreationWizard;
        DevExpress.XtraBars.BarButtonItem _btnNetworkAccessControllerDiscovery;

        /// <summary>
        /// This per-network BarSubItem mirrors the root one, with its own dump and firmware items.
        /// </summary>
        DevExpress.XtraBars.BarSubItem _btnMenuCommandsNetwork;
        DevExpress.XtraBars.BarButtonItem _btnNetworkSendConfigurationDump;
        DevExpress.XtraBars.BarButtonItem _btnNetworkUpdateFirmware;

        #endregion Network

        #endregion FireProtectionSystem

        #region AssetReturnControlZones

        /// <summary>
        /// Asset return control zones follow the root pattern (whole-list Open and Add), then an
        /// item menu with Open, Edit and Delete.
        /// </summary>
        DevExpress.XtraBars.BarButtonItem _btnAssetReturnControlZonesOpen;
        DevExpress.XtraBars.BarButtonItem _btnAssetReturnControlZoneOpen;
        DevExpress.XtraBars.BarButtonItem _btnAssetReturnControlZoneAdd;
        DevExpress.XtraBars.BarButtonItem _btnAssetReturnControlZoneEdit;
        DevExpress.XtraBars.BarButtonItem _btnAssetReturnControlZoneDelete;

        DevExpress.XtraBars.PopupMenu _assetReturnControlZoneRootPopupMenu;
        DevExpress.XtraBars.PopupMenu _assetReturnControlZonePopupMenu;

        /// <summary>
        /// Each child collection of a zone (access points, assets, ExcPerson) gets Assign, Unassign
        /// and Open items. It also gets a plural popup menu for the collection node and a singular
        /// one for a single assigned entry.
        /// </summary>
        DevExpress.XtraBars.BarButtonItem _btnAssetReturnControlZoneAccessPointAssign;
        DevExpress.XtraBars.BarButtonItem _btnAssetReturnControlZoneAccessPointUnassign;
        DevExpress.XtraBars.BarButtonItem _btnAssetReturnControlZoneAccessPointOpen;
        DevExpress.XtraBars.PopupMenu _assetReturnControlZoneAccessPointsPopupMenu;
        DevExpress.XtraBars.PopupMenu _assetReturnControlZoneAccessPointPopupMenu;

        /// <summary>
        /// The asset child collection of the zone uses the same Assign/Unassign/Open triple and
        /// plural/singular menu pair as the access point collection above.
        /// </summary>
        DevExpress.XtraBars.BarButtonItem _btnAssetReturnControlZoneAssetAssign;
        DevExpress.XtraBars.BarButtonItem _btnAssetReturnControlZoneAssetUnassign;
        DevExpress.XtraBars.BarButtonItem _btnAssetReturnControlZoneAssetOpen;
        DevExpress.XtraBars.PopupMenu _assetReturnControlZoneAssetsPopupMenu;
        DevExpress.XtraBars.PopupMenu _assetReturnControlZoneAssetPopupMenu;

        /// <summary>
        /// ExcPerson is the third child collection of the zone, with the same triple of commands
        /// and pair of menus.
        /// </summary>
        DevExpress.XtraBars.BarButtonItem _btnAssetReturnControlZoneExcPersonAssign;
        DevExpress.XtraBars.BarButtonItem _btnAssetReturnControlZoneExcPersonUnassign;
        DevExpress.XtraBars.BarButtonItem _btnAssetReturnControlZoneExcPersonOpen;
        DevExpress.XtraBars.PopupMenu _assetReturnControlZoneExcPersonsPopupMenu;
        DevExpress.XtraBars.PopupMenu _assetReturnControlZoneExcPersonPopupMenu;
        #endregion AssetReturnControlZones

        #region GlobalAccessZones

        /// <summary>
        /// Global access zones use the root pattern plus per-zone Open, Edit and Delete.
        /// </summary>
        DevExpress.XtraBars.BarButtonItem _btnGlobalAccessZonesOpen;
        DevExpress.XtraBars.BarButtonItem _btnGlobalAccessZoneOpen;
        DevExpress.XtraBars.BarButtonItem _btnGlobalAccessZoneAdd;
        DevExpress.XtraBars.BarButtonItem _btnGlobalAccessZoneEdit;
        DevExpress.XtraBars.BarButtonItem _btnGlobalAccessZoneDelete;

        DevExpress.XtraBars.PopupMenu _globalAccessZoneRootPopupMenu;
        DevExpress.XtraBars.PopupMenu _globalAccessZonePopupMenu;

        /// <summary>
        /// Entry and exit points are handled by separate items for assign, unassign and opening an
        /// assigned point, so each direction can be enabled on its own.
        /// </summary>
        DevExpress.XtraBars.BarButtonItem _btnGlobalAccessZoneEntryAccessPointAssign;
        DevExpress.XtraBars.BarButtonItem _btnGlobalAccessZoneExitAccessPointAssign;
        DevExpress.XtraBars.BarButtonItem _btnGlobalAccessZoneEntryPointUnassign;
        DevExpress.XtraBars.BarButtonItem _btnGlobalAccessZoneExitPointUnassign;
        DevExpress.XtraBars.BarButtonItem _btnGlobalAccessZoneAssignedEntryPointOpen;
        DevExpress.XtraBars.BarButtonItem _btnGlobalAccessZoneAssignedExitPointOpen;

        /// <summary>
        /// There are four menus: one collection menu and one single-point menu per direction, entry
        /// and exit.
        /// </summary>
        DevExpress.XtraBars.PopupMenu _globalAccessZoneEntryPointsPopupMenu;
        DevExpress.XtraBars.PopupMenu _globalAccessZoneExitPointsPopupMenu;
        DevExpress.XtraBars.PopupMenu _globalAccessZoneEntryPointPopupMenu;
        DevExpress.XtraBars.PopupMenu _globalAccessZoneExitPointPopupMenu;

        #endregion GlobalAccessZones

        #region VisitZones

        /// <summary>
        /// Visit zones use the root pattern plus per-zone Open, Edit and Delete, matching global
        /// access zones.
        /// </summary>
        DevExpress.XtraBars.BarButtonItem _btnVisitZonesOpen;
        DevExpress.XtraBars.BarButtonItem _btnVisitZoneOpen;
        DevExpress.XtraBars.BarButtonItem _btnVisitZoneAdd;
        DevExpress.XtraBars.BarButtonItem _btnVisitZoneEdit;
        DevExpress.XtraBars.BarButtonItem _btnVisitZoneDelete;

        DevExpress.XtraBars.PopupMenu _visitZoneRootPopupMenu;
        DevExpress.XtraBars.PopupMenu _visitZonePopupMenu;

        /// <summary>
        /// Unlike global access zones, visit zones split only the assign command into start and
        /// end. A single unassign item and a single open item serve points of both kinds.
        /// </summary>
        DevExpress.XtraBars.BarButtonItem _btnVisitZoneStartPointAssign;
        DevExpress.XtraBars.BarButtonItem _btnVisitZoneEndPointAssign;
        DevExpress.XtraBars.BarButtonItem _btnVisitZonePointUnassign;
        DevExpress.XtraBars.BarButtonItem _btnVisitZoneAssignedPointOpen;

        /// <summary>
        /// The entry and exit collections have separate menus, but one shared menu serves any
        /// single assigned point, matching the shared unassign and open items above.
        /// </summary>
        DevExpress.XtraBars.PopupMenu _visitZoneEntryPointsPopupMenu;
        DevExpress.XtraBars.PopupMenu _visitZoneExitPointsPopupMenu;
        DevExpress.XtraBars.PopupMenu _visitZonePointPopupMenu;

        #endregion VisitZones

        #region HireVirtualControllers

        /// <summary>
        /// Hire virtual controllers declare only a Delete command and one root popup menu.
        /// </summary>
        DevExpress.XtraBars.BarButtonItem _btnHireVirtualControllerDelete;

        DevExpress.XtraBars.PopupMenu _hireVirtualControllerRootPopupMenu;

        #endregion HireVirtualControllers

        #region KoneVirtulControllers

        /// <summary>
        /// This controller group declares Delete, Synchronize and Search-and-recognize on its root
        /// popup menu. Its child collections follow in nested regions.
        /// </summary>
        DevExpress.XtraBars.BarButtonItem _btnKoneVirtualControllerDelete;
        DevExpress.XtraBars.BarButtonItem _btnKoneVirtualControllerSynchronize;
        DevExpress.XtraBars.BarButtonItem _btnKoneVirtualControllerSearchAndRecognize;

        DevExpress.XtraBars.PopupMenu  _koneVirtualControllerRootPopupMenu;

        #region KoneVirtulControllers: AccessRights

        /// <summary>
        /// Each child collection of this controller group repeats one shape: an Open item and root
        /// menu for the whole list, then Open, Edit and Delete with an item menu for one entry.
        /// </summary>
        DevExpress.XtraBars.BarButtonItem _btnKoneAccessRightsOpen;

        DevExpress.XtraBars.PopupMenu _koneAccessRightsRootPopupMenu;

        DevExpress.XtraBars.BarButtonItem _btnKoneAccessRightOpen;
        DevExpress.XtraBars.BarButtonItem _btnKoneAccessRightEdit;
        DevExpress.XtraBars.BarButtonItem _btnKoneAccessRightDelete;
        DevExpress.XtraBars.PopupMenu _koneAccessRightPopupMenu;

        #endregion KoneVirtulControllers: AccessRights

        #region KoneVirtulControllers: CallTypes

        /// <summary>
        /// The call types collection uses the same list-level Open and item-level Open/Edit/Delete
        /// shape as access rights above.
        /// </summary>
        DevExpress.XtraBars.BarButtonItem _btnKoneCallTypesOpen;

        DevExpress.XtraBars.PopupMenu _koneCallTypesRootPopupMenu;

        DevExpress.XtraBars.BarButtonItem _btnKoneCallTypeOpen;
        DevExpress.XtraBars.BarButtonItem _btnKoneCallTypeEdit;
        DevExpress.XtraBars.BarButtonItem _btnKoneCallTypeDelete;
        DevExpress.XtraBars.PopupMenu _koneCallTypePopupMenu;

        #endregion KoneVirtulControllers: CallTypes

        #region KoneVirtulControllers: TimeZones

        /// <summary>
        /// The time zones collection repeats the list and item layout used by the other child
        /// collections of this group.
        /// </summary>
        DevExpress.XtraBars.BarButtonItem _btnKoneTimeZonesOpen;

        DevExpress.XtraBars.PopupMenu _koneTimeZonesRootPopupMenu;

        DevExpress.XtraBars.BarButtonItem _btnKoneTimeZoneOpen;
        DevExpress.XtraBars.BarButtonItem _btnKoneTimeZoneEdit;
        DevExpress.XtraBars.BarButtonItem _btnKoneTimeZoneDelete;
        DevExpress.XtraBars.PopupMenu _koneTimeZonePopupMenu;

        #endregion KoneVirtulControllers: TimeZones

        #region KoneVirtulControllers: HomeFloors

        /// <summary>
        /// The home floors collection follows the same layout, with its own distinct fields.
        /// </summary>
        DevExpress.XtraBars.BarButtonItem _btnKoneHomeFloorsOpen;

        DevExpress.XtraBars.PopupMenu _koneHomeFloorsRootPopupMenu;

        DevExpress.XtraBars.BarButtonItem _btnKoneHomeFloorOpen;
        DevExpress.XtraBars.BarButtonItem _btnKoneHomeFloorEdit;
        DevExpress.XtraBars.BarButtonItem _btnKoneHomeFloorDelete;
        DevExpress.XtraBars.PopupMenu _koneHomeFloorPopupMenu;

        #endregion KoneVirtulControllers: HomeFloors

        #region KoneVirtulControllers: PersonCategories

        /// <summary>
        /// The person categories collection is the last child collection of this group, with the
        /// same list and item menus.
        /// </summary>
        DevExpress.XtraBars.BarButtonItem _btnKonePersonCategoriesOpen;

        DevExpress.XtraBars.PopupMenu _konePersonCategoriesRootPopupMenu;

        DevExpress.XtraBars.BarButtonItem _btnKonePersonCategoryOpen;
        DevExpress.XtraBars.BarButtonItem _btnKonePersonCategoryEdit;
        DevExpress.XtraBars.BarButtonItem _btnKonePersonCategoryDelete;
        DevExpress.XtraBars.PopupMenu _konePersonCategoryPopupMenu;

        #endregion KoneVirtulControllers: PersonCategories

        #region KoneGroupVirtualControllers

        /// <summary>
        /// This group virtual controller declares only Delete on its own popup menu. Its child
        /// collections below also carry an Add item at list level.
        /// </summary>
        DevExpress.XtraBars.BarButtonItem _btnKoneGroupVirtualControllerDelete;

        DevExpress.XtraBars.PopupMenu _koneGroupVirtualControllerPopupMenu;

        #region KoneGroupVirtualControllers: KoneGroupControllerGroups

        /// <summary>
        /// Unlike the child collections of the previous group, each collection here has both Open
        /// and Add at list level, followed by per-entry Open, Edit and Delete.
        /// </summary>
        DevExpress.XtraBars.BarButtonItem _btnKoneGroupControllerGroupsOpen;
        DevExpress.XtraBars.BarButtonItem _btnKoneGroupControllerGroupsAdd;

        DevExpress.XtraBars.PopupMenu _koneGroupControllerGroupsRootPopupMenu;

        DevExpress.XtraBars.BarButtonItem _btnKoneGroupControllerGroupOpen;
        DevExpress.XtraBars.BarButtonItem _btnKoneGroupControllerGroupEdit;
        DevExpress.XtraBars.BarButtonItem _btnKoneGroupControllerGroupDelete;

        DevExpress.XtraBars.PopupMenu _koneGroupControllerGroupPopupMenu;

        #endregion KoneGroupVirtualControllers: KoneGroupControllerGroups

        #region KoneGroupVirtualControllers: KoneGroupControllerDops

        /// <summary>
        /// The Dop collection has the same Open/Add list commands and Open/Edit/Delete entry
        /// commands as the controller groups above.
        /// </summary>
        DevExpress.XtraBars.BarButtonItem _btnKoneGroupControllerDopsOpen;
        DevExpress.XtraBars.BarButtonItem _btnKoneGroupControllerDopsAdd;

        DevExpress.XtraBars.PopupMenu _koneGroupControllerDopsRootPopupMenu;

        DevExpress.XtraBars.BarButtonItem _btnKoneGroupControllerDopOpen;
        DevExpress.XtraBars.BarButtonItem _btnKoneGroupControllerDopEdit;
        DevExpress.XtraBars.BarButtonItem _btnKoneGroupControllerDopDelete;

        DevExpress.XtraBars.PopupMenu _koneGroupControllerDopPopupMenu;

        #endregion KoneGroupVirtualControllers: KoneGroupControllerDops

        #region KoneGroupVirtualControllers: KoneTurnstileDisplays

        /// <summary>
        /// Turnstile displays repeat the list and entry pattern of this group.
        /// </summary>
        DevExpress.XtraBars.BarButtonItem _btnKoneTurnstileDisplaysOpen;
        DevExpress.XtraBars.BarButtonItem _btnKoneTurnstileDisplaysAdd;

        DevExpress.XtraBars.PopupMenu _koneTurnstileDisplaysRootPopupMenu;

        DevExpress.XtraBars.BarButtonItem _btnKoneTurnstileDisplayOpen;
        DevExpress.XtraBars.BarButtonItem _btnKoneTurnstileDisplayEdit;
        DevExpress.XtraBars.BarButtonItem _btnKoneTurnstileDisplayDelete;

        DevExpress.XtraBars.PopupMenu _koneTurnstileDisplayPopupMenu;

        #endregion KoneGroupVirtualControllers: KoneTurnstileDisplays

        #region KoneGroupVirtualControllers: KoneGroupControllerCallTypes

        /// <summary>
        /// Call types of this group are separate fields from the call types of the previous
        /// controller group, so the two sets can be wired independently.
        /// </summary>
        DevExpress.XtraBars.BarButtonItem _btnKoneGroupControllerCallTypesOpen;
        DevExpress.XtraBars.BarButtonItem _btnKoneGroupControllerCallTypesAdd;

        DevExpress.XtraBars.PopupMenu _koneGroupControllerCallTypesRootPopupMenu;

        DevExpress.XtraBars.BarButtonItem _btnKoneGroupControllerCallTypeOpen;
        DevExpress.XtraBars.BarButtonItem _btnKoneGroupControllerCallTypeEdit;
        DevExpress.XtraBars.BarButtonItem _btnKoneGroupControllerCallTypeDelete;

        DevExpress.XtraBars.PopupMenu _koneGroupControllerCallTypePopupMenu;

        #endregion KoneGroupVirtualControllers: KoneGroupControllerCallTypes

        #endregion KoneGroupVirtualControllers

        #endregion KoneVirtulControllers

        #region Floors

        /// <summary>
        /// Floors use list-level Open and Add plus per-floor Open, Edit and Delete, each level with
        /// its own popup menu.
        /// </summary>
        DevExpress.XtraBars.BarButtonItem _btnFloorsOpen;
        DevExpress.XtraBars.BarButtonItem _btnFloorsAdd;

        DevExpress.XtraBars.PopupMenu _floorsRootPopupMenu;

        DevExpress.XtraBars.BarButtonItem _btnFloorOpen;
        DevExpress.XtraBars.BarButtonItem _btnFloorEdit;
        DevExpress.XtraBars.BarButtonItem _btnFloorDelete;
        DevExpress.XtraBars.PopupMenu _floorPopupMenu;

        #endregion Floors
        
        #region Lifts

        /// <summary>
        /// Lifts repeat the floors layout field for field.
        /// </summary>
        DevExpress.XtraBars.BarButtonItem _btnLiftsOpen;
        DevExpress.XtraBars.BarButtonItem _btnLiftsAdd;

        DevExpress.XtraBars.PopupMenu _liftsRootPopupMenu;

        DevExpress.XtraBars.BarButtonItem _btnLiftOpen;
        DevExpress.XtraBars.BarButtonItem _btnLiftEdit;
        DevExpress.XtraBars.BarButtonItem _btnLiftDelete;
        DevExpress.XtraBars.PopupMenu _liftPopupMenu;

        #endregion Lifts

        #region User Assets
        
        /// <summary>
        /// The user asset group root menu carries Add and Open, here declared with Add first.
        /// </summary>
        DevExpress.XtraBars.PopupMenu _accessUserAssetGroupRootMenu;

        DevExpress.XtraBars.BarButtonItem _btnUserAssetGroupAdd;
        DevExpress.XtraBars.BarButtonItem _btnUserAssetGroupOpen;

        #endregion User Assets

        #region User Visitors
        
        /// <summary>
        /// The user visitor group root menu has the same two items as the asset group root.
        /// </summary>
        DevExpress.XtraBars.PopupMenu _accessUserVisitorGroupRootMenu;

        DevExpress.XtraBars.BarButtonItem _btnUserVisitorGroupAdd;
        DevExpress.XtraBars.BarButtonItem _btnUserVisitorGroupOpen;

        #endregion User Visitors

        #region User Persons
        
        /// <summary>
        /// Person group root fields are protected, so a subclass can reach this menu and its items.
        /// It adds a third item, an online creation wizard, beyond Add and Open.
        /// </summary>
        protected DevExpress.XtraBars.PopupMenu _accessUserPersonGroupRootMenu;

        protected DevExpress.XtraBars.BarButtonItem _btnUserPersonGroupAdd;
        protected DevExpress.XtraBars.BarButtonItem _btnUserPersonGroupOpen;
        /// <summary>
        /// This wizard item belongs to the person group root. It is a distinct field from
        /// btnUserShowPersonOnlineCreationWizard declared later.
        /// </summary>
        protected DevExpress.XtraBars.BarButtonItem _btnShowUserPersonGroupOnlineCreationWizard;
        #endregion User Persons

        #region UserGroups

        /// <summary>
        /// These are written with an explicit private, which behaves the same as the fields with no
        /// modifier above.
        /// </summary>
        private DevExpress.XtraBars.PopupMenu _accessUserGroupsGroupRootMenu;
        private DevExpress.XtraBars.BarButtonItem _btnUserGroupsGroupAdd;
        private DevExpress.XtraBars.BarButtonItem _btnUserGroupsGroupOpen;

        #endregion

        #region PortTemplates

        /// <summary>
        /// Port templates follow an item menu then root menu order, with Open, Edit and Delete per
        /// template and Open and Add at root.
        /// </summary>
        DevExpress.XtraBars.PopupMenu _portTemplateMenu;
        DevExpress.XtraBars.BarButtonItem _btnPortTemplateOpen;
        DevExpress.XtraBars.BarButtonItem _btnPortTemplateEdit;
        DevExpress.XtraBars.BarButtonItem _btnPortTemplateDelete;

        DevExpress.XtraBars.PopupMenu _portTemplateRootMenu;
        DevExpress.XtraBars.BarButtonItem _btnPortTemplateRootOpen;
        DevExpress.XtraBars.BarButtonItem _btnPortTemplateRootAdd;

        /// <summary>
        /// Port master groups use the same item menu and root menu pair as templates, with their
        /// own Open, Edit, Delete and Add fields.
        /// </summary>
        DevExpress.XtraBars.PopupMenu _portMasterGroupMenu;
        DevExpress.XtraBars.BarButtonItem _btnPortMasterGroupEdit;
        DevExpress.XtraBars.BarButtonItem _btnPortMasterGroupOpen;
        DevExpress.XtraBars.BarButtonItem _btnPortMasterGroupDelete;

        DevExpress.XtraBars.PopupMenu _portMasterGroupRootMenu;
        DevExpress.XtraBars.BarButtonItem _btnPortMasterGroupRootOpen;
        DevExpress.XtraBars.BarButtonItem _btnPortMasterGroupRootAdd;

        #endregion PortTemplates

        #region PosVirtualControllers

        /// <summary>
        /// POS virtual controllers declare only a Delete item and one popup menu.
        /// </summary>
        DevExpress.XtraBars.PopupMenu _posVirtualControllerPopupMenu;
        DevExpress.XtraBars.BarButtonItem _btnPosVirtualControllerDelete;

        #endregion PosVirtualControllers

        #region ElevatorFactorTypeMappings

        /// <summary>
        /// Elevator factor type mappings use list-level Open and Add, and per-mapping Open, Edit
        /// and Delete. The per-mapping menu field carries a plural name, so go by the Root in the
        /// other menu's name to tell them apart.
        /// </summary>
        DevExpress.XtraBars.BarButtonItem _btnElevatorFactorTypeMappingsOpen;
        DevExpress.XtraBars.BarButtonItem _btnElevatorFactorTypeMappingAdd;

        DevExpress.XtraBars.PopupMenu _elevatorFactorTypeMappingsRootPopupMenu;

        DevExpress.XtraBars.BarButtonItem _btnElevatorFactorTypeMappingOpen;
        DevExpress.XtraBars.BarButtonItem _btnElevatorFactorTypeMappingEdit;
        DevExpress.XtraBars.BarButtonItem _btnElevatorFactorTypeMappingDelete;
        DevExpress.XtraBars.PopupMenu _elevatorFactorTypeMappingsPopupMenu;

        #endregion ElevatorFactorTypeMappings

        #region OtisVirtualControllers

        /// <summary>
        /// This controller kind declares Delete on its root popup menu, and the Racs device fields
        /// follow nested under it.
        /// </summary>
        DevExpress.XtraBars.BarButtonItem _btnOtisVirtualControllerDelete;

        DevExpress.XtraBars.PopupMenu _otisVirtualControllerRootPopupMenu;

        #region RacsDevices

        /// <summary>
        /// The Racs device fields combine per-device Edit, Delete, Open and Initialize with
        /// list-level Open and Add. There is one menu for the list node and one for a single
        /// device.
        /// </summary>
        DevExpress.XtraBars.BarButtonItem _btnVirtualControllerRacsDeviceEdit;
        DevExpress.XtraBars.BarButtonItem _btnVirtualControllerRacsDeviceDelete;
        DevExpress.XtraBars.BarButtonItem _btnVirtualControllerRacsDeviceOpen;
        DevExpress.XtraBars.BarButtonItem _btnVirtualControllerRacsDeviceInitialize;
        DevExpress.XtraBars.BarButtonItem _btnVirtualControllerRacsDevicesOpen;
        DevExpress.XtraBars.BarButtonItem _btnVirtualControllerAddRacsDevice;
        DevExpress.XtraBars.PopupMenu _virtualControllerRacsDevicesRootMenu;
        DevExpress.XtraBars.PopupMenu _virtualControllerRacsDeviceMenu;

        /// <summary>
        /// These five state and status commands sit in the same region as the Racs device menu.
        /// Each is still an independent BarButtonItem that any menu could link.
        /// </summary>
        DevExpress.XtraBars.BarButtonItem _btnInputReadState;
        DevExpress.XtraBars.BarButtonItem _btnShowDeviceStatus;
        DevExpress.XtraBars.BarButtonItem _btnSetOutputPattern;
        DevExpress.XtraBars.BarButtonItem _btnRefreshOutputState;
        DevExpress.XtraBars.BarButtonItem _btnShowAccessZoneOccupancy;
#endregion RacsDevices
#endregion OtisVirtualControllers

        #endregion Command button/menu definition

        #region  _bAccessControllerServerMenu

        /// <summary>
        /// The region label names a controller server menu, but the fields inside are user person,
        /// group and asset menus with their Open, Edit, Delete and Add items.
        /// </summary>
        private DevExpress.XtraBars.PopupMenu accessUserPersonMenu;

        private DevExpress.XtraBars.BarButtonItem bOpenAccessUserPerson;

        private DevExpress.XtraBars.PopupMenu accessUserGroupMenu;

        private DevExpress.XtraBars.BarButtonItem bOpenAccessUserGroup;

        private DevExpress.XtraBars.PopupMenu accessUserAssetMenu;

        private DevExpress.XtraBars.BarButtonItem bOpenAccessUserAsset;
        private DevExpress.XtraBars.BarButtonItem bEditAccessUserPerson;
        private DevExpress.XtraBars.BarButtonItem bDeleteAccessUserPerson;
        private DevExpress.XtraBars.BarButtonItem bAddNewAccessUserPerson;
        private DevExpress.XtraBars.BarButtonItem bRemoveAllAccessUserPerson;
        private DevExpress.XtraBars.BarButtonItem bEditAccessUserGroup;
        private DevExpress.XtraBars.BarButtonItem bDeleteAccessUserGroup;
        private DevExpress.XtraBars.BarButtonItem bAddNewAccessUserGroup;
        /// <summary>
        /// The names of barButtonItem5 and barButtonItem4 give no hint of their command. Check
        /// their references before renaming or removing them.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem barButtonItem5;
        private DevExpress.XtraBars.BarButtonItem bEditAccessUserAsset;
        private DevExpress.XtraBars.BarButtonItem bDeleteAccessUserAsset;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;



        #endregion

        #region Access Door

        
        /// <summary>
        /// Four item menus are declared here (access zone, access point, schedule, calendar),
        /// followed by their Open, Edit, Delete and Add items. The schedule set has no Open item in
        /// this block.
        /// </summary>
        private DevExpress.XtraBars.PopupMenu accessZoneMenu;

        private DevExpress.XtraBars.PopupMenu accessPointMenu;

        private DevExpress.XtraBars.PopupMenu scheduleMenu;

        private DevExpress.XtraBars.PopupMenu calendarMenu;

        /// <summary>
        /// Items come in per-element runs of Open/Edit/Delete/Add, in the same order as the four
        /// menus above.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem bOpenAccessZone;
        private DevExpress.XtraBars.BarButtonItem bEditAccessZone;
        private DevExpress.XtraBars.BarButtonItem bDeleteAccessZone;
        private DevExpress.XtraBars.BarButtonItem bAddNewAccessZone;
        private DevExpress.XtraBars.BarButtonItem bOpenAccessPoint;
        private DevExpress.XtraBars.BarButtonItem bEditAccessPoint;
        private DevExpress.XtraBars.BarButtonItem bDeleteAccessPoint;
        private DevExpress.XtraBars.BarButtonItem bAddNewAccessPoint;
        private DevExpress.XtraBars.BarButtonItem bEditSchedule;
        private DevExpress.XtraBars.BarButtonItem bDeleteSchedule;
        private DevExpress.XtraBars.BarButtonItem bAddNewSchedule;
        private DevExpress.XtraBars.BarButtonItem bOpenCalendar;
        private DevExpress.XtraBars.BarButtonItem bEditCalendar;
        private DevExpress.XtraBars.BarButtonItem bDeleteCalendar;
        private DevExpress.XtraBars.BarButtonItem bAddNewCalendar;



        #endregion
        
        #region Tree view element menu
        
        /// <summary>
        /// These are the root menus shown on the top nodes of user, credential, access point, basic
        /// access rights, access zone, calendar and schedule lists. Their Open and Add items appear
        /// further down in this region.
        /// </summary>
        private DevExpress.XtraBars.PopupMenu accessUserRootMenu;
        private DevExpress.XtraBars.PopupMenu accessCredentialRootMenu;
        private DevExpress.XtraBars.BarButtonItem bRootAddNewAccessCredential;
        private DevExpress.XtraBars.PopupMenu accessPointRootMenu;

        private DevExpress.XtraBars.BarButtonItem bRootAddNewAccessPoint;

        private DevExpress.XtraBars.PopupMenu accessRightsBasicRootMenu;

        private DevExpress.XtraBars.BarButtonItem bRootAddNewAccessRightsBasic;

        private DevExpress.XtraBars.PopupMenu accessZoneRootMenu;
        private DevExpress.XtraBars.PopupMenu calendarRootMenu;

        private DevExpress.XtraBars.PopupMenu scheduleRootMenu;



        /// <summary>
        /// The access rights item menu has the usual Open, Edit, Delete and Add run.
        /// </summary>
        private DevExpress.XtraBars.PopupMenu accessRightsMenu;

        private DevExpress.XtraBars.BarButtonItem bOpenAccessRights;
        private DevExpress.XtraBars.BarButtonItem bEditAccessRights;
        private DevExpress.XtraBars.BarButtonItem bDeleteAccessRights;
        private DevExpress.XtraBars.BarButtonItem bAddNewAccessRights;
        private DevExpress.XtraBars.BarButtonItem bRootAddNewAccessZone;
        private DevExpress.XtraBars.BarButtonItem bRootAddNewCalendar;
        private DevExpress.XtraBars.BarButtonItem bRootAddNewSchedule;
        /// <summary>
        /// These three assign items connect assets to groups, assets to persons and persons to
        /// groups. They are separate fields, so each assignment can be enabled on its own.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem bAssignAccessUserAssetToGroup;
        private DevExpress.XtraBars.BarButtonItem bAssignAccessUserAssetToPerson;
        private DevExpress.XtraBars.BarButtonItem bAssignAccessUserPersonToGroup;
        private DevExpress.XtraBars.BarButtonItem bAccessCredentialAssignRights;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        /// <summary>
        /// Entry and exit point assignment for access zones are two separate items. Internal point
        /// assignment is declared later as bAccessZoneAssignInternalPoint.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem bAccessZoneAssignEntryPoint;
        private DevExpress.XtraBars.BarButtonItem bAccessZoneAssignExitPoint;
        private DevExpress.XtraBars.BarButtonItem bRootOpenNewAccessUserGroup;

        /// <summary>
        /// These are the root-level Open items for the lists whose root menus are declared at the
        /// start of this region.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem bRootOpenAccessCredential;
        private DevExpress.XtraBars.BarButtonItem bRootOpenAccessPoint;
        private DevExpress.XtraBars.BarButtonItem bRootOpenAccessZone;
        private DevExpress.XtraBars.BarButtonItem bRootOpenAccessRightsBasic;
        private DevExpress.XtraBars.BarButtonItem bRootOpenCalendar;
        private DevExpress.XtraBars.BarButtonItem bRootOpenSchedule;




        /// <summary>
        /// The assign menus pair Open with RemoveAssign for an assignment node, one for
        /// credential-to-access-rights links and one for zone-to-access-point links.
        /// </summary>
        private DevExpress.XtraBars.PopupMenu accessCredentialAssignMenu;
        private DevExpress.XtraBars.BarButtonItem bAccessCredentialAccessRightsOpen;
        private DevExpress.XtraBars.BarButtonItem bAccessCredentialAccessRightsRemoveAssign;

        private DevExpress.XtraBars.PopupMenu accessZoneAssignMenu;
        private DevExpress.XtraBars.BarButtonItem bAccessZoneAccessPointOpen;
        private DevExpress.XtraBars.BarButtonItem bAccessZoneAccessPointRemoveAssign;
        private DevExpress.XtraBars.BarButtonItem bAccessUserPersonAccessUserAssetAssign;
        private DevExpress.XtraBars.BarButtonItem bAccessUserGroupAccessUserPersonAdd;
        private DevExpress.XtraBars.BarButtonItem bAccessUserGroupAccessUserAssetAdd;
        /// <summary>
        /// networkRootMenu and the other network fields without an underscore are distinct from the
        /// underscore-prefixed _networkRootMenu set declared earlier. Both are live fields, so
        /// confirm which one a menu uses before changing it.
        /// </summary>
        private DevExpress.XtraBars.PopupMenu networkRootMenu;
        private DevExpress.XtraBars.BarButtonItem bRootOpenNetwork;
        private DevExpress.XtraBars.BarButtonItem bRootAddNewNetwork;

        /// <summary>
        /// This second network item menu set also includes bAddNewNetwork, which has no counterpart
        /// in the underscore-prefixed set.
        /// </summary>
        private DevExpress.XtraBars.PopupMenu networkMenu;
        private DevExpress.XtraBars.BarButtonItem bOpenNetwork;
        private DevExpress.XtraBars.BarButtonItem bEditNetwork;
        private DevExpress.XtraBars.BarButtonItem bDeleteNetwork;
        private DevExpress.XtraBars.BarButtonItem bAddNewNetwork;
        /// <summary>
        /// Credential data inputs and access doors each get an item menu here. The credential data
        /// input Open, Edit and Delete items follow, and the door items come after.
        /// </summary>
        private DevExpress.XtraBars.PopupMenu credentialDataInputMenu;
        private DevExpress.XtraBars.PopupMenu accessDoorMenu;
        private DevExpress.XtraBars.BarButtonItem bOpenCredentialDataInput;
        private DevExpress.XtraBars.BarButtonItem bEditCredentialDataInput;
        private DevExpress.XtraBars.BarButtonItem bDeleteCredentialDataInput;



        private DevExpress.XtraBars.BarButtonItem bOpenAccessDoor;
        private DevExpress.XtraBars.BarButtonItem bEditAccessDoor;
        private DevExpress.XtraBars.BarButtonItem bDeleteAccessDoor;
        /// <summary>
        /// Each controller sub-collection (points, doors, readers, inputs, outputs, devices) has
        /// its own menu with only an Open item. Adding or editing happens from the single-element
        /// menus.
        /// </summary>
        private DevExpress.XtraBars.PopupMenu accessControllerPointsMenu;
        private DevExpress.XtraBars.BarButtonItem bOpenAccessControllerPoints;
        private DevExpress.XtraBars.PopupMenu accessControllerDoorsMenu;
        private DevExpress.XtraBars.BarButtonItem bOpenAccessControllerDoors;
        private DevExpress.XtraBars.PopupMenu accessControllerReadersMenu;
        private DevExpress.XtraBars.BarButtonItem bOpenAccessControllerReaders;
        private DevExpress.XtraBars.PopupMenu accessControllerInputsMenu;
        private DevExpress.XtraBars.BarButtonItem bOpenAccessControllerInputs;
        private DevExpress.XtraBars.PopupMenu accessControllerOutputsMenu;
        private DevExpress.XtraBars.BarButtonItem bOpenOutputs;
        /// <summary>
        /// Inputs and outputs have separate single-element menus with Open and Edit. Their Add and
        /// Delete items are declared a few lines further down.
        /// </summary>
        private DevExpress.XtraBars.PopupMenu inputMenu;
        private DevExpress.XtraBars.BarButtonItem bOpenInput;
        private DevExpress.XtraBars.BarButtonItem bEditInput;
        private DevExpress.XtraBars.PopupMenu outputMenu;
        private DevExpress.XtraBars.BarButtonItem bOpenOutput;
        private DevExpress.XtraBars.BarButtonItem bEditOutput;
        /// <summary>
        /// This is distinct from _btnNetworkAddNewController in the underscore network set.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem bNetworkAddNewController;
        /// <summary>
        /// The credential factor menu holds Edit and Delete for one authentication factor. The Add
        /// counterpart is _bCredentialAddNewFactor on the credential menu.
        /// </summary>
        private DevExpress.XtraBars.PopupMenu credentialFactorMenu;
        private DevExpress.XtraBars.BarButtonItem bEditCredentialAuthenticationFactor;
        private DevExpress.XtraBars.BarButtonItem bDeleteCredentialAuthenticationFactor;
        private DevExpress.XtraBars.BarButtonItem bAddOutput;
        private DevExpress.XtraBars.BarButtonItem bAddInput;
        private DevExpress.XtraBars.BarButtonItem bAddAccessPoint;
        private DevExpress.XtraBars.BarButtonItem bAddAccessDoor;
        private DevExpress.XtraBars.BarButtonItem bAddCredentialDataInput;
        private DevExpress.XtraBars.BarButtonItem bDeleteInput;
        private DevExpress.XtraBars.BarButtonItem bDeleteOutput;
        /// <summary>
        /// Device enrolment sits among the add commands. The device menu just after it is
        /// protected, so subclasses can extend it.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem bEnrollNewDevices;
        /// <summary>
        /// deviceMenu is protected while its Open and Delete items are private, so a subclass can
        /// add links to this menu but cannot reach these two items directly.
        /// </summary>
        protected DevExpress.XtraBars.PopupMenu deviceMenu;
        private DevExpress.XtraBars.BarButtonItem bOpenDevice;
        private DevExpress.XtraBars.BarButtonItem bDeleteDevice;
        private DevExpress.XtraBars.PopupMenu deviceObjectMenu;
        private DevExpress.XtraBars.BarButtonItem bDeleteDeviceObject;
        private DevExpress.XtraBars.PopupMenu accessControllerDevicesMenu;
        private DevExpress.XtraBars.BarButtonItem bOpenDevices;
        private DevExpress.XtraBars.BarButtonItem bEditDeviceObject;
        /// <summary>
        /// The organization item menu has Open, Edit and Delete, with no Add item declared
        /// alongside it.
        /// </summary>
        private DevExpress.XtraBars.PopupMenu organizationMenu;
        private DevExpress.XtraBars.BarButtonItem bOpenOrganization;
        private DevExpress.XtraBars.BarButtonItem bEditOrganization;
        private DevExpress.XtraBars.BarButtonItem bDeleteOrganization;

        /// <summary>
        /// The person root menu items are distinct from the protected person group root items
        /// declared earlier.
        /// </summary>
        private DevExpress.XtraBars.PopupMenu accessUserPersonRootMenu;
        private DevExpress.XtraBars.BarButtonItem bOpenRootAccessUserPersons;
        private DevExpress.XtraBars.BarButtonItem bAddRootAccessUserPerson;
        /// <summary>
        /// This protected item is a separate field from _btnNetworkSendConfigurationDump and from
        /// btnRootNetworkSendConfiguration, despite the similar names.
        /// </summary>
        protected DevExpress.XtraBars.BarButtonItem btnNetworkSendConfigurationDump;
        /// <summary>
        /// Alarm zones use an item menu with Open, Edit and Delete and a root menu with Open and
        /// Add.
        /// </summary>
        private DevExpress.XtraBars.PopupMenu alarmZoneMenu;

        private DevExpress.XtraBars.BarButtonItem bOpenAlarmZone;
        private DevExpress.XtraBars.BarButtonItem bEditAlarmZone;
        private DevExpress.XtraBars.BarButtonItem bDeleteAlarmZone;

        private DevExpress.XtraBars.PopupMenu alarmZoneRootMenu;
        private DevExpress.XtraBars.BarButtonItem bRootOpenAlarmZone;
        private DevExpress.XtraBars.BarButtonItem bRootAddNewAlarmZone;

        /// <summary>
        /// A schedule Open item and a root-level schedules preview item. The preview item is
        /// separate from the schedule root menu's Open and Add.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem bOpenSchedule;
        private DevExpress.XtraBars.BarButtonItem bRootSchedulesPreview;

        /// <summary>
        /// barButtonItem1, barButtonItem3 and barButtonItem6 carry no descriptive name. Check their
        /// references before changing them.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;



        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.BarButtonItem barButtonItem6;
        /// <summary>
        /// Fingerprint devices follow the root and item menu pattern. The item level adds a
        /// synchronize command beside Open, Edit and Delete.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem bRootOpenFingerprintDevice;
        private DevExpress.XtraBars.BarButtonItem bRootAddFingerprintDevice;
        private DevExpress.XtraBars.PopupMenu fingerprintDeviceRootMenu;
        private DevExpress.XtraBars.PopupMenu fingerprintDeviceMenu;

        private DevExpress.XtraBars.BarButtonItem bOpenFingerprintDevice;

        private DevExpress.XtraBars.BarButtonItem bEditFingerprintDevice;
        private DevExpress.XtraBars.BarButtonItem bDeleteFingerprintDevice;
        private DevExpress.XtraBars.BarButtonItem btnSynchronizeFingerprintDevice;
        /// <summary>
        /// The visitor item menu adds asset assignment and adding the visitor to a group, beyond
        /// the usual Open, Edit and Delete.
        /// </summary>
        private DevExpress.XtraBars.PopupMenu accessUserVisitorMenu;

        private DevExpress.XtraBars.BarButtonItem bOpenAccessUserVisitor;

        private DevExpress.XtraBars.BarButtonItem bEditAccessUserVisitor;
        private DevExpress.XtraBars.BarButtonItem bDeleteAccessUserVisitor;
        private DevExpress.XtraBars.BarButtonItem bAssignAssetToAccessUserVisitor;
        private DevExpress.XtraBars.BarButtonItem bAccessUserGroupAccessUserVisitorAdd;
        private DevExpress.XtraBars.BarButtonItem bOpenRootAccessUserVisitors;
        private DevExpress.XtraBars.BarButtonItem bAddRootAccessUserVisitor;

        private DevExpress.XtraBars.PopupMenu accessUserVisitorRootMenu;

        /// <summary>
        /// The asset root menu has Open and Add. The authentication policy menus follow with the
        /// usual root and item split.
        /// </summary>
        private DevExpress.XtraBars.PopupMenu accessUserAssetRootMenu;
        private DevExpress.XtraBars.BarButtonItem bOpenRootAccessUserAssets;
        private DevExpress.XtraBars.BarButtonItem bAddRootAccessUserAsset;
        private DevExpress.XtraBars.PopupMenu authenticationPolicyRootMenu;

        private DevExpress.XtraBars.PopupMenu authenticationPolicyMenu;

        private DevExpress.XtraBars.BarButtonItem bOpenAuthenticationPolicy;

        private DevExpress.XtraBars.BarButtonItem bEditAuthenticationPolicy;
        private DevExpress.XtraBars.BarButtonItem bDeleteAuthenticationPolicy;
        private DevExpress.XtraBars.BarButtonItem bRootOpenAuthenticationPolicy;
        private DevExpress.XtraBars.BarButtonItem bAddRootAuthenticationPolicy;
        /// <summary>
        /// These three BaseOn items are separate from the plain root Add items for schedules,
        /// calendars and basic access rights. The advanced access rights variant is declared later.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem bRootAddNewScheduleBaseOn;
        private DevExpress.XtraBars.BarButtonItem bRootAddNewCalendarBaseOn;
        private DevExpress.XtraBars.BarButtonItem bRootAddNewAccessRightsBaseOnBasic;
        /// <summary>
        /// Authentication factor types use the same root and item menu pair as authentication
        /// policies, with Open and Add at root and Open, Edit and Delete per type.
        /// </summary>
        private DevExpress.XtraBars.PopupMenu authenticationFactorTypeMenu;
        private DevExpress.XtraBars.PopupMenu authenticationFactorTypeRootMenu;
        private DevExpress.XtraBars.BarButtonItem bRootOpenAuthenticationFactorType;

        private DevExpress.XtraBars.BarButtonItem bAddRootAuthenticationFactorType;
        private DevExpress.XtraBars.BarButtonItem bOpenAuthenticationFactorType;
        private DevExpress.XtraBars.BarButtonItem bEditAuthenticationFactorType;

        private DevExpress.XtraBars.BarButtonItem bDeleteAuthenticationFactorType;
        /// <summary>
        /// These are schedule-related commands (weekly schedules, exception schedule) and an
        /// unnamed item. The special events menu with Edit and Delete follows.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem bEditWeeklySchedules;
        private DevExpress.XtraBars.BarButtonItem bAddNewExceptionSchedule;
        private DevExpress.XtraBars.BarButtonItem barButtonItem7;
        private DevExpress.XtraBars.BarButtonItem bSpecialEventsEdit;
        private DevExpress.XtraBars.BarButtonItem bSpecialEventsDelete;
        private DevExpress.XtraBars.PopupMenu specialEventsMenu;

        /// <summary>
        /// These are the access zone entry-point and exit-point collection menus, separate from the
        /// global access zone ones declared earlier.
        /// </summary>
        private DevExpress.XtraBars.PopupMenu accessZoneEntryPointsPopupMenu;
        private DevExpress.XtraBars.PopupMenu accessZoneExitPointsPopupMenu;
        /// <summary>
        /// Access rights rules use a collection menu reached through the new-rule item, and a
        /// single-rule menu with Edit and Delete.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem bAccessRightsMenuNewRule;

        private DevExpress.XtraBars.PopupMenu accessRightsRulesMenu;
        private DevExpress.XtraBars.BarButtonItem bAccessRightsRuleEdit;
        private DevExpress.XtraBars.BarButtonItem bAccessRightsRuleDelete;
        private DevExpress.XtraBars.PopupMenu accessRightsRuleMenu;
        /// <summary>
        /// This item edits a calendar's date list. It is separate from bEditCalendar.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem bEditCalendarDateList;

        #region Arming point
        
        /// <summary>
        /// The arming point and nested alarm zone assignment fields are protected, so a subclass
        /// can reach them.
        /// </summary>
        protected DevExpress.XtraBars.BarButtonItem bArmingPoints_AssignEntryPoint;

        protected DevExpress.XtraBars.PopupMenu armingPointsMenu;

        #region Alarm zone

        /// <summary>
        /// The alarm zone assignment menu pairs Open with RemoveAssign for an access point linked
        /// to an alarm zone, mirroring accessZoneAssignMenu.
        /// </summary>
        protected DevExpress.XtraBars.PopupMenu alarmZoneAssignMenu;
        protected DevExpress.XtraBars.BarButtonItem bAlarmZoneAccessPoint_Open;
        protected DevExpress.XtraBars.BarButtonItem bAlarmZoneAccessPoint_RemoveAssign;

        #endregion Alarm zone

        #endregion Arming point

        #region Access door assignment
        
        /// <summary>
        /// The access door assignment menu pairs Open with RemoveAssign for a door linked to an
        /// access point.
        /// </summary>
        private DevExpress.XtraBars.PopupMenu accessDoorAssignMenu;
        private DevExpress.XtraBars.BarButtonItem bAccessPointAccessDoorOpen;
        private DevExpress.XtraBars.BarButtonItem bAccessPointAccessDoorRemoveAssign;

        #endregion Access door assignment

        #region Access door assignment

        /// <summary>
        /// Two regions share the same label. The second holds the assign-door item, the access
        /// point doors collection menu, and the access point input and output Add items.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem bAccessPointAssignDoor;
        private DevExpress.XtraBars.PopupMenu accessPointDoorsMenu;
        private DevExpress.XtraBars.BarButtonItem btnAccessPointOutputAdd;
        private DevExpress.XtraBars.BarButtonItem btnAccessPointInputAdd;

        #endregion Access door assignment
        
        #region Credential data inputs

        /// <summary>
        /// The access point input and output collection menus come first, then the credential data
        /// input collection menu with its RemoveAssign and Open items, then the single-input Edit
        /// and Delete items.
        /// </summary>
        private DevExpress.XtraBars.PopupMenu accessPointOutputsMenu;
        private DevExpress.XtraBars.PopupMenu accessPointInputsMenu;
        private DevExpress.XtraBars.BarButtonItem bAccessPointCredentialDataInputs_RemoveAssign;
        private DevExpress.XtraBars.PopupMenu accessPointCredentialDataInputsMenu;
        private DevExpress.XtraBars.BarButtonItem bAccessPointCredentialDataInputs_Open;
        private DevExpress.XtraBars.BarButtonItem btnAccessPointInputEdit;
        private DevExpress.XtraBars.BarButtonItem btnAccessPointInputDelete;
        private DevExpress.XtraBars.PopupMenu accessPointInputMenu;

        /// <summary>
        /// The assignment node for a credential data input has its own Open, Remove and Assign
        /// items, separate from the collection-level items just above.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem bAccessPointCredentialDataInputAssign_Open;
        private DevExpress.XtraBars.BarButtonItem bAccessPointCredentialDataInputAssign_Remove;
        private DevExpress.XtraBars.BarButtonItem bAccessPointCredentialDataInput_Assign;

        private DevExpress.XtraBars.PopupMenu accessPointCredentialDataInputAssignMenu;

        #endregion Credential data inputs

        

        /// <summary>
        /// This single credential data input menu sits between regions. It is separate from the
        /// assignment menu above.
        /// </summary>
        private DevExpress.XtraBars.PopupMenu accessPointCredentialDataInputMenu;

        #region Access door inputs/outputs
        
        /// <summary>
        /// Access door inputs and outputs each get Add, Edit and Delete, plus a plural collection
        /// menu and a singular item menu, following the hardware I/O pattern.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem btnAccessDoorInputAdd;
        private DevExpress.XtraBars.BarButtonItem btnAccessDoorInputEdit;
        private DevExpress.XtraBars.BarButtonItem btnAccessDoorInputDelete;
        private DevExpress.XtraBars.BarButtonItem btnAccessDoorOutputAdd;
        private DevExpress.XtraBars.BarButtonItem btnAccessDoorOutputEdit;
        private DevExpress.XtraBars.BarButtonItem btnAccessDoorOutputDelete;
        private DevExpress.XtraBars.PopupMenu accessDoorInputsMenu;
        private DevExpress.XtraBars.PopupMenu accessDoorInputMenu;
        private DevExpress.XtraBars.PopupMenu accessDoorOutputsMenu;
        private DevExpress.XtraBars.PopupMenu accessDoorOutputMenu;

        #endregion Access door inputs/outputs

        #region Access zone inputs/outputs
        
        /// <summary>
        /// Access zone inputs and outputs use the same menu split. The last three fields in this
        /// region belong to access point outputs, which fills in the Edit, Delete and item menu
        /// beside the access point output Add item declared earlier.
        /// </summary>
        private DevExpress.XtraBars.PopupMenu accessZoneOutputsMenu;
        private DevExpress.XtraBars.PopupMenu accessZoneOutputMenu;
        private DevExpress.XtraBars.PopupMenu accessZoneInputsMenu;
        private DevExpress.XtraBars.PopupMenu accessZoneInputMenu;
        private DevExpress.XtraBars.BarButtonItem btnAccessZoneOutputAdd;
        private DevExpress.XtraBars.BarButtonItem btnAccessZoneInputAdd;
        private DevExpress.XtraBars.BarButtonItem btnAccessZoneInputEdit;
        private DevExpress.XtraBars.BarButtonItem btnAccessZoneInputDelete;
        private DevExpress.XtraBars.BarButtonItem btnAccessZoneOutputEdit;
        private DevExpress.XtraBars.BarButtonItem btnAccessZoneOutputDelete;
        private DevExpress.XtraBars.BarButtonItem btnAccessPointOutputEdit;
        private DevExpress.XtraBars.BarButtonItem btnAccessPointOutputDelete;
        private DevExpress.XtraBars.PopupMenu accessPointOutputMenu;

        #endregion Access zone inputs/outputs





        #region Alarm zone inputs/outputs
        
        /// <summary>
        /// Alarm zone inputs and outputs repeat the four-menu, six-item layout used for access
        /// zones.
        /// </summary>
        private DevExpress.XtraBars.PopupMenu alarmZoneOutputsMenu;
        private DevExpress.XtraBars.PopupMenu alarmZoneOutputMenu;
        private DevExpress.XtraBars.PopupMenu alarmZoneInputsMenu;
        private DevExpress.XtraBars.PopupMenu alarmZoneInputMenu;
        private DevExpress.XtraBars.BarButtonItem btnAlarmZoneOutputAdd;
        private DevExpress.XtraBars.BarButtonItem btnAlarmZoneOutputEdit;
        private DevExpress.XtraBars.BarButtonItem btnAlarmZoneOutputDelete;
        private DevExpress.XtraBars.BarButtonItem btnAlarmZoneInputAdd;
        private DevExpress.XtraBars.BarButtonItem btnAlarmZoneInputEdit;
        private DevExpress.XtraBars.BarButtonItem btnAlarmZoneInputDelete;

        #endregion Alarm zone inputs/outputs






        #region Access doors

        /// <summary>
        /// Despite the region label, these fields handle credentials assigned to persons and
        /// visitors. Each has an Assign item, a RemoveAssigned item, a collection menu and a
        /// single-credential menu.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem bAssignCredentialToAccessUserPerson;
        private DevExpress.XtraBars.PopupMenu accessUserPersonCredentialsMenu;
        private DevExpress.XtraBars.PopupMenu accessUserPersonCredentialMenu;
        private DevExpress.XtraBars.BarButtonItem bRemoveAssignedCredentialToAccessUserPerson;
        private DevExpress.XtraBars.BarButtonItem bAssignCredentialToAccessUserVisitor;
        private DevExpress.XtraBars.PopupMenu accessUserVisitorCredentialsMenu;
        private DevExpress.XtraBars.BarButtonItem bRemoveAssignedCredentialToAccessUserVisitor;
        private DevExpress.XtraBars.PopupMenu accessUserVisitorCredentialMenu;
        
        #endregion Access doors
        
        #region Function Keys

        /// <summary>
        /// Controller function keys have collection-level Open and Add. Single function keys get
        /// Open, Edit and Delete. After them, access points, doors, zones and alarm zones each get
        /// their own Assign, Edit and Delete with a plural and singular menu pair.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem bOpenAccessControllerFunctionKeys;
        private DevExpress.XtraBars.BarButtonItem bAddNewAccessControllerFunctionKeys;
        private DevExpress.XtraBars.PopupMenu accessControllerFunctionKeysMenu;
        private DevExpress.XtraBars.PopupMenu functionKeyMenu;
        private DevExpress.XtraBars.BarButtonItem bOpenFunctionKey;
        private DevExpress.XtraBars.BarButtonItem bEditFunctionKey;
        private DevExpress.XtraBars.BarButtonItem bDeleteFunctionKey;
        private DevExpress.XtraBars.BarButtonItem btnAccessPointFunctionKeyEdit;
        private DevExpress.XtraBars.BarButtonItem btnAccessPointFunctionKeyDelete;
        private DevExpress.XtraBars.PopupMenu accessPointFunctionKeysMenu;
        private DevExpress.XtraBars.PopupMenu accessPointFunctionKeyMenu;
        private DevExpress.XtraBars.BarButtonItem btnAccessPointFunctionKeyAssign;
        private DevExpress.XtraBars.BarButtonItem btnAccessDoorFunctionKeyEdit;
        private DevExpress.XtraBars.BarButtonItem btnAccessDoorFunctionKeyDelete;
        private DevExpress.XtraBars.PopupMenu accessDoorFunctionKeysMenu;
        private DevExpress.XtraBars.PopupMenu accessDoorFunctionKeyMenu;
        private DevExpress.XtraBars.BarButtonItem btnAccessDoorFunctionKeyAssign;
        private DevExpress.XtraBars.BarButtonItem btnAccessZoneFunctionKeyAssign;
        private DevExpress.XtraBars.BarButtonItem btnAccessZoneFunctionKeyEdit;
        private DevExpress.XtraBars.BarButtonItem btnAccessZoneFunctionKeyDelete;
        private DevExpress.XtraBars.PopupMenu accessZoneFunctionKeysMenu;
        private DevExpress.XtraBars.PopupMenu accessZoneFunctionKeyMenu;
        private DevExpress.XtraBars.BarButtonItem btnAlarmZoneFunctionKeyAssign;
        private DevExpress.XtraBars.PopupMenu alarmZoneFunctionKeysMenu;
        private DevExpress.XtraBars.PopupMenu alarmZoneFunctionKeyMenu;
        private DevExpress.XtraBars.BarButtonItem btnAlarmZoneFunctionKeyEdit;
        private DevExpress.XtraBars.BarButtonItem btnAlarmZoneFunctionKeyDelete;
        
        #endregion Function Keys

        /// <summary>
        /// Device replacement and adding a root access door group are protected, so a subclass can
        /// reach them. The door group item commands after them are private.
        /// </summary>
        protected DevExpress.XtraBars.BarButtonItem btnReplaceDevice;
        protected DevExpress.XtraBars.BarButtonItem btnRootAddAccessDoorGroup;
        private DevExpress.XtraBars.BarButtonItem btnAccessDoorGroupOpen;
        private DevExpress.XtraBars.BarButtonItem btnAccessDoorGroupEdit;
        private DevExpress.XtraBars.BarButtonItem btnAccessDoorGroupDelete;
        private DevExpress.XtraBars.BarButtonItem btnAccessDoorGroupAddGroup;
        private DevExpress.XtraBars.BarButtonItem btnAccessDoorGroupAddDoor;
        /// <summary>
        /// The automation point group's Open, Edit and Delete are private, but its two Add items
        /// and its menu are protected, matching the protected automation point root fields.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem btnAutomationPointGroupOpen;
        private DevExpress.XtraBars.BarButtonItem btnAutomationPointGroupEdit;
        private DevExpress.XtraBars.BarButtonItem btnAutomationPointGroupDelete;
        protected DevExpress.XtraBars.BarButtonItem btnAutomationPointGroupAddGroup;
        protected DevExpress.XtraBars.BarButtonItem btnAutomationPointGroupAddPoint;
        private DevExpress.XtraBars.PopupMenu accessDoorGroupMenu;
        protected DevExpress.XtraBars.PopupMenu automationPointGroupMenu;
        /// <summary>
        /// This is distinct from _btnRootNetworkSendConfigurationDump and
        /// btnNetworkSendConfigurationDump. Check the exact name before wiring it.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem btnRootNetworkSendConfiguration;
        private DevExpress.XtraBars.BarButtonItem bRootAddNewAccessRightsGroup;
        /// <summary>
        /// From here, types are written without the namespace because of the using directive at the
        /// top. PopupMenu and BarButtonItem name the same DevExpress types as the fully qualified
        /// fields.
        /// </summary>
        private PopupMenu accessRightsGroupMenu;
        private BarButtonItem bAssignAccessRightsToGroup;
        private BarButtonItem bEditAccessRightsGroup;
        private BarButtonItem bDeleteAccessRightsGroup;
        private BarButtonItem bOpenAccessRightsGroup;
        private BarButtonItem bAddNewAccessRightsToGroup;
        private BarButtonItem btnRemoveAccessRightsFromGroup;
        /// <summary>
        /// Asset credentials mirror the person and visitor credential fields, with an Assign item,
        /// a RemoveAssigned item, a collection menu and a single-credential menu.
        /// </summary>
        private BarButtonItem bRemoveAssignedCredentialToAccessUserAsset;
        private PopupMenu accessUserAssetCredentialMenu;
        private BarButtonItem bAssignCredentialToAccessUserAsset;
        private PopupMenu accessUserAssetCredentialsMenu;
        /// <summary>
        /// Assigning access rights groups to a credential and assigning access rights to
        /// credentials are separate items. Only the second is protected.
        /// </summary>
        private BarButtonItem btnAssignAccessRightsGroupToCredential;
        protected BarButtonItem btnAssignAccessRightsToCredentials;
        private BarButtonItem bAlarmZoneAddAlarmZone;
        /// <summary>
        /// Each access element kind has its own remote command item. Only the access point one is
        /// protected.
        /// </summary>
        private BarButtonItem btnAlarmZoneRemoteCommand;
        protected BarButtonItem btnAccessPointRemoteCommand;
        private BarButtonItem btnAccessZoneRemoteCommand;
        private BarButtonItem btnAccessDoorRemoteCommand;
        private BarButtonItem btnAccessDoorGroupRemoteCommand;
        /// <summary>
        /// This is the access zone internal points collection menu with its assign item, alongside
        /// the entry and exit collections declared earlier.
        /// </summary>
        private PopupMenu accessZoneInternalPointsPopupMenu;
        private BarButtonItem bAccessZoneAssignInternalPoint;
        private BarButtonItem btnSendConfigurationToFingerprintDevices;
        /// <summary>
        /// Displays follow the root and item menu pattern. A separate display line menu holds a
        /// single Edit item.
        /// </summary>
        private BarButtonItem btnOpenDisplay;
        private BarButtonItem btnEditDisplay;
        private BarButtonItem btnDeleteDisplay;
        private PopupMenu displayMenu;
        private PopupMenu displayRootMenu;
        private BarButtonItem btnOpenDisplays;
        private BarButtonItem btnAddDisplay;
        private BarButtonItem btnEditDisplayLine;
        private PopupMenu displayLinePopupMenu;
        /// <summary>
        /// Composite commands nest two child collections, remote commands and control commands.
        /// Each has Add, Edit and Delete with a plural and singular menu.
        /// </summary>
        private BarButtonItem btnCompositeCommandEditRemoteCommand;
        private BarButtonItem btnCompositeCommandDeleteRemoteCommand;
        private BarButtonItem btnCompositeCommandAddRemoteCommand;
        private PopupMenu compositeCommandRemoteCommandMenu;
        private PopupMenu compositeCommandRemoteCommandsMenu;
        private PopupMenu compositeCommandControlCommandMenu;
        private PopupMenu compositeCommandControlCommandsMenu;
        private BarButtonItem btnCompositeCommandAddControlCommand;
        private BarButtonItem btnCompositeCommandEditControlCommand;
        private BarButtonItem btnCompositeCommandDeleteControlCommand;
        /// <summary>
        /// These are the composite command's own Open, Edit and Delete, then the root Open and Add,
        /// and finally an Execute item that runs the command, separate from every editing item.
        /// </summary>
        private BarButtonItem btnCompositeCommandOpen;
        private BarButtonItem btnCompositeCommandEdit;
        private BarButtonItem btnCompositeCommandDelete;
        private PopupMenu compositeCommandMenu;
        private BarButtonItem btnCompositeCommandRootOpen;
        private BarButtonItem btnCompositeCommandRootAdd;
        private PopupMenu compositeCommandRootMenu;
        private BarButtonItem btnCompositeCommandExecute;

        /// <summary>
        /// Perimeter zones have entry, exit and internal point collection menus, like access zones.
        /// </summary>
        private PopupMenu perimeterZoneMenu;
        private PopupMenu perimeterZoneEntryPointsPopupMenu;
        private PopupMenu perimeterZoneExitPointsPopupMenu;
        private PopupMenu perimeterZoneInternalPointsPopupMenu;

        /// <summary>
        /// The perimeter zone root menu has Open and Add, following the root pattern.
        /// </summary>
        private PopupMenu perimeterZoneRootMenu;
        private BarButtonItem btnPerimeterZoneRootOpen;
        private BarButtonItem btnPerimeterZoneRootAdd;

        /// <summary>
        /// Perimeter zone commands have per-zone Open, Edit and Delete, then one assign item per
        /// point direction. A single open item and a single remove item, on one assigned-point
        /// menu, serve points of all three directions.
        /// </summary>
        private BarButtonItem btnPerimeterZoneOpen;
        private BarButtonItem btnPerimeterZoneEdit;
        private BarButtonItem btnPerimeterZoneDelete;
        private BarButtonItem btnPerimeterZoneAssignEntryPoint;
        private BarButtonItem btnPerimeterZoneAssignExitPoint;
        private BarButtonItem btnPerimeterZoneAssignInternalPoint;
        private BarButtonItem btnPerimeterZoneOpenAssignedPoint;
        private BarButtonItem btnPerimeterZoneRemoveAssignedPoint;
        private PopupMenu perimeterZoneAssignedPointMenu;
        /// <summary>
        /// Access rights groups and advanced access rights each get root Open and Add items and
        /// their own root menu. Advanced rights also get a BaseOn add item, matching the basic
        /// rights variant.
        /// </summary>
        private BarButtonItem btnRootOpenAccessRightsGroup;
        private BarButtonItem btnRootAddNewAccessRightsGroup;
        private BarButtonItem bRootOpenAccessRightsAdvanced;
        private BarButtonItem bRootAddNewAccessRightsAdvanced;
        private PopupMenu accessRightsGroupRootMenu;
        private PopupMenu accessRightsAdvancedRootMenu;
        private BarButtonItem bRootAddNewAccessRightsBaseOnAdvanced;
        /// <summary>
        /// This item is protected, so a subclass can reach the entry creator command.
        /// </summary>
        protected DevExpress.XtraBars.BarButtonItem btnShowEntryCreator;
        /// <summary>
        /// These two wizard items are distinct from the underscore-prefixed
        /// _btnNetworkRootShowControllerCreationWizard and _btnNetworkShowControllerCreationWizard.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem btnNetworkRootShowControllerCreationWizard;
        private DevExpress.XtraBars.BarButtonItem btnNetworkShowControllerCreationWizard;

        /// <summary>
        /// This protected person wizard item is separate from
        /// _btnShowUserPersonGroupOnlineCreationWizard on the person group root.
        /// </summary>
        protected DevExpress.XtraBars.BarButtonItem btnUserShowPersonOnlineCreationWizard;
        
        /// <summary>
        /// The online edit and delete commands for a person are separate items from
        /// bEditAccessUserPerson and bDeleteAccessUserPerson.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem btnPersonEditOnline;
        private DevExpress.XtraBars.BarButtonItem btnPersonDeleteOnline;
        
        
        /// <summary>
        /// Generic virtual controller Open, Edit and Delete, with a root Open and Add, declared
        /// without a menu field of their own in this block.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem btnVirtualControllerOpen;
        private DevExpress.XtraBars.BarButtonItem btnVirtualControllerEdit;
        private DevExpress.XtraBars.BarButtonItem btnVirtualControllerDelete;
        private DevExpress.XtraBars.BarButtonItem btnVirtualControllerRootOpen;
        private DevExpress.XtraBars.BarButtonItem btnVirtualControllerRootAdd;

        /// <summary>
        /// POS terminals use the item and root menu pattern. Feeder Add, Edit and Delete items and
        /// a feeder menu sit between and after them.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem btnPosTerminalOpen;
        private DevExpress.XtraBars.BarButtonItem btnPosTerminalEdit;
        private DevExpress.XtraBars.BarButtonItem btnPosTerminalDelete;
        private DevExpress.XtraBars.PopupMenu posTerminalMenu;

        /// <summary>
        /// The feeder Add item is declared apart from its Edit, Delete and menu fields. It is still
        /// an independent field.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem btnFeederAdd;




        /// <summary>
        /// This is the POS terminal root menu with Open and Add.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem btnPosTerminalRootOpen;
        private DevExpress.XtraBars.BarButtonItem btnPosTerminalRootAdd;
        private DevExpress.XtraBars.PopupMenu posTerminalRootMenu;
        /// <summary>
        /// The feeder menu with Edit and Delete completes the feeder commands together with
        /// btnFeederAdd declared above.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem btnFeederEdit;
        private DevExpress.XtraBars.BarButtonItem btnFeederDelete;
        private DevExpress.XtraBars.PopupMenu feederMenu;
        /// <summary>
        /// Virtual controller devices
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem btnVirtualControllerDevicesOpen;
        /// <summary>
        /// Virtual controller devices use a collection menu and a single-device menu. Add, Edit and
        /// Initialize items follow and are separate from the Racs device items declared earlier.
        /// </summary>
        private DevExpress.XtraBars.PopupMenu virtualControllerDevicesRootMenu;
        private DevExpress.XtraBars.BarButtonItem btnVirtualControllerDeviceOpen;
        private DevExpress.XtraBars.BarButtonItem btnVirtualControllerDeviceDelete;
        private DevExpress.XtraBars.PopupMenu virtualControllerDeviceMenu;
        private DevExpress.XtraBars.BarButtonItem btnVirtualControllerAddDevice;

        /// <summary>
        /// Device Edit and Initialize complete the single-device commands next to Open and Delete.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem btnVirtualControllerDeviceEdit;
        private DevExpress.XtraBars.BarButtonItem btnVirtualControllerDeviceInitialize;
        /// <summary>
        /// Hire terminals have per-terminal Open, Edit and Delete with an item menu, plus a root
        /// menu with Open and Add.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem btnHireTerminalOpen;
        private DevExpress.XtraBars.BarButtonItem btnHireTerminalEdit;
        private DevExpress.XtraBars.BarButtonItem btnHireTerminalDelete;
        private DevExpress.XtraBars.PopupMenu hireTerminalMenu;

        private DevExpress.XtraBars.PopupMenu hireTerminalRootMenu;
        private DevExpress.XtraBars.BarButtonItem btnHireTerminalRootOpen;
        private DevExpress.XtraBars.BarButtonItem btnHireTerminalRootAdd;




        /// <summary>
        /// This terminal kind adds a zones-mapping command to Open, Edit and Delete on its item
        /// menu.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem btnIntegraTerminalOpen;
        private DevExpress.XtraBars.BarButtonItem btnIntegraTerminalEdit;
        private DevExpress.XtraBars.BarButtonItem btnIntegraTerminalDelete;
        /// <summary>
        /// This zones-mapping item is separate from btnGalaxyTerminalConfigureZonesMapping declared
        /// later, so each terminal kind's mapping command is handled on its own.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem btnAlarmSystemTerminalConfigureZonesMapping;
        private DevExpress.XtraBars.PopupMenu integraTerminalMenu;

        /// <summary>
        /// Virtual terminal function keys use the singular and plural menu split, with Edit, Delete
        /// and Add.
        /// </summary>
        private DevExpress.XtraBars.PopupMenu virtualTerminalFunctionKeyMenu;
        private DevExpress.XtraBars.PopupMenu virtualTerminalFunctionKeysMenu;
        private DevExpress.XtraBars.BarButtonItem btnVirtualTerminalFunctionKeyEdit;
        private DevExpress.XtraBars.BarButtonItem btnVirtualTerminalFunctionKeyDelete;
        private DevExpress.XtraBars.BarButtonItem btnVirtualTerminalFunctionKeyAdd;
        /// <summary>
        /// Virtual terminal inputs follow the same split as their function keys.
        /// </summary>
        private DevExpress.XtraBars.PopupMenu virtualTerminalInputsMenu;
        private DevExpress.XtraBars.PopupMenu virtualTerminalInputMenu;
        private DevExpress.XtraBars.BarButtonItem btnVirtualTerminalInputEdit;
        private DevExpress.XtraBars.BarButtonItem btnVirtualTerminalInputDelete;
        private DevExpress.XtraBars.BarButtonItem btnVirtualTerminalInputAdd;

        /// <summary>
        /// Virtual terminal outputs: the Add item is declared before the menus, and Edit and Delete
        /// after. Declaration order has no effect.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem btnVirtualTerminalOutputAdd;
        private DevExpress.XtraBars.PopupMenu virtualTerminalOutputMenu;
        private DevExpress.XtraBars.PopupMenu virtualTerminalOutputsMenu;
        private DevExpress.XtraBars.BarButtonItem btnVirtualTerminalOutputEdit;
        private DevExpress.XtraBars.BarButtonItem btnVirtualTerminalOutputDelete;
        /// <summary>
        /// This discovery item is separate from _btnNetworkAccessControllerDiscovery on the
        /// underscore-prefixed network menu.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem btnAccessControllerDiscovery;
        /// <summary>
        /// These are independent commands for showing the persons authorised for an asset and for
        /// adding a credential data input to an access point.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem btnAssetShowAuthorizedPersons;
        private DevExpress.XtraBars.BarButtonItem bAccessPointCredentialDataInput_Add;

        /// <summary>
        /// This terminal kind has the standard item menu (Open, Edit, Delete) and root menu (Open,
        /// Add).
        /// </summary>
        private DevExpress.XtraBars.PopupMenu otisTerminalMenu;

        private DevExpress.XtraBars.PopupMenu otisTerminalRootMenu;
        private DevExpress.XtraBars.BarButtonItem btnOtisTerminalOpen;
        private DevExpress.XtraBars.BarButtonItem btnOtisTerminalEdit;
        private DevExpress.XtraBars.BarButtonItem btnOtisTerminalDelete;
        private DevExpress.XtraBars.BarButtonItem btnOtisTerminalRootOpen;

        private DevExpress.XtraBars.BarButtonItem btnOtisTerminalRootAdd;
        /// <summary>
        /// The key depositor terminal item menu, with Open, Edit and Delete, is separate from the
        /// key depositor root menu fields declared earlier.
        /// </summary>
        private DevExpress.XtraBars.PopupMenu keyDepositorTerminalMenu;
        private DevExpress.XtraBars.BarButtonItem btnKeyDepositorTerminalOpen;
        private DevExpress.XtraBars.BarButtonItem btnKeyDepositorTerminalEdit;
        private DevExpress.XtraBars.BarButtonItem btnKeyDepositorTerminalDelete;





        /// <summary>
        /// This item assigns access rights to persons. It is distinct from
        /// btnAssignAccessRightsToCredentials.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem btnAssignAccessRightsToPersons;
        /// <summary>
        /// This Initialize item belongs with the terminal item menu declared earlier. Its Open,
        /// Edit, Delete and mapping fields are declared in that earlier block.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem btnIntegraTerminalInitialize;
        /// <summary>
        /// This terminal kind has Open, Edit, Delete, zones mapping and Initialize on its item
        /// menu, matching the earlier terminal kind's full set.
        /// </summary>
        private DevExpress.XtraBars.PopupMenu galaxyTerminalMenu;
        private DevExpress.XtraBars.BarButtonItem btnGalaxyTerminalOpen;
        private DevExpress.XtraBars.BarButtonItem btnGalaxyTerminalEdit;
        private DevExpress.XtraBars.BarButtonItem btnGalaxyTerminalDelete;
        private DevExpress.XtraBars.BarButtonItem btnGalaxyTerminalConfigureZonesMapping;
        private DevExpress.XtraBars.BarButtonItem btnGalaxyTerminalInitialize;
        /// <summary>
        /// This protected root occupancy item is separate from the private
        /// _btnShowAccessZoneOccupancy in the Racs device region.
        /// </summary>
        protected DevExpress.XtraBars.BarButtonItem bRootShowAccessZoneOccupancy;

        /// <summary>
        /// Port terminals follow the item and root menu pattern, with Open and Add at root and
        /// Open, Edit and Delete per terminal.
        /// </summary>
        private DevExpress.XtraBars.PopupMenu portTerminalMenu;

        private DevExpress.XtraBars.PopupMenu portTerminalRootMenu;
        private DevExpress.XtraBars.BarButtonItem btnPortTerminalRootOpen;
        private DevExpress.XtraBars.BarButtonItem btnPortTerminalRootAdd;
        private DevExpress.XtraBars.BarButtonItem btnPortTerminalOpen;
        private DevExpress.XtraBars.BarButtonItem btnPortTerminalEdit;
        private DevExpress.XtraBars.BarButtonItem btnPortTerminalDelete;
        /// <summary>
        /// Port profiles repeat the same layout with their own item menu and root menu.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem btnPortProfileOpen;
        private DevExpress.XtraBars.BarButtonItem btnPortProfileEdit;
        private DevExpress.XtraBars.BarButtonItem btnPortProfileDelete;
        private DevExpress.XtraBars.PopupMenu portProfileMenu;
        private DevExpress.XtraBars.BarButtonItem btnPortProfileRootOpen;
        private DevExpress.XtraBars.BarButtonItem btnPortProfileRootAdd;
        private DevExpress.XtraBars.PopupMenu portProfileRootMenu;
        /// <summary>
        /// Configuring a fingerprint device is separate from its Edit and Synchronize items.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem btnConfigureFingerprintDevice;
        #endregion Tree view element menu

        /// <summary>
        /// A System.ComponentModel.IContainer tracks components added to it and disposes them when
        /// it is disposed. Like the other fields, it stays null until assigned.
        /// </summary>
        private System.ComponentModel.IContainer components;
        #endregion UI control
    }
}
