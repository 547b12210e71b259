/*
 * Shows access controllers in a grid list and turns toolbar and context-menu clicks into calls on
 * a command events handler. The constructor builds the context-menu entries first and then the
 * toolbar entries, each with a Commands submenu. OnViewLoaded later replaces their captions with
 * the localizable text properties. A click goes through a private handler to a public On...Command
 * method, which forwards to EventsHandler when one is set. SetCommandState maps command codes to
 * the enabled and visible state of the matching items. The row methods edit the
 * AccessControllerCollection that FillControls builds and binds as DataSource.
 */
using DevExpress.XtraBars;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Presenters.StandardView.Common.Access;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Collections;
using System;
using System.Linq;

namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
    public partial class AccessControllerListView : ListView, IAccessControllerListView
    {
        #region Variables

        /// <summary>
        /// The list bound as DataSource by FillControls. It stays null until FillControls runs, so
        /// the row-editing overrides below throw NullReferenceException if called earlier. It is
        /// replaced, not cleared, on each fill.
        /// </summary>
        private AccessControllerCollection _accessControllerCollection;

        #region popupMenuItems

        /// <summary>
        /// The Commands submenu on the list toolbar. SetPopupMenuItemsVisibility keeps it enabled
        /// whatever the row selection is.
        /// </summary>
        private BarSubItem _toolbarMenuCommands;
        private BarItem _initAccessControllerToolbarItem;
        private BarItem _sendConfigurationDumpToolbarItem;
        private BarItem _setClockToolbarItem;
        private BarItem _restartToolbarItem;
        private BarItem _restartWithDynamicDataClearToolbarItem;
        private BarItem _setCommunicationKeyToolbarItem;
        private BarItem _setLicenseFileToolbarItem;
        private BarItem _updateFirmwareToolbarItem;

        /// <summary>
        /// The Commands submenu in the row context menu. Unlike the toolbar submenu, its visibility
        /// follows SetPopupMenuItemsVisibility.
        /// </summary>
        private BarSubItem _popupMenuCommands;
        private BarItem _initAccessControllerPopupMenuItem;
        private BarItem _sendConfigurationDumpPopupMenuItem;
        private BarItem _setClockPopupMenuItem;
        private BarItem _restartPopupMenuItem;
        private BarItem _restartWithDynamicDataClearPopupMenuItem;
        private BarItem _setCommunicationKeyPopupMenuItem;
        private BarItem _setLicenseFilePopupMenuItem;
        private BarItem _updateFirmwarePopupMenuItem;

        /// <summary>
        /// Declared as BarButtonItem because ListControlToolbar.AddBarButton returns one. The popup
        /// counterparts below only need BarItem.
        /// </summary>
        private BarButtonItem _moveToAnotherSystemItem;
        private BarItem _moveToAnotherSystemPopupItem;

        private BarButtonItem _hardwareResourcesConfigurationToolbarItem;
        private BarItem _hardwareResourcesConfigurationPopupItem;

        #endregion

        #endregion

        #region Constructors

        /// <summary>
        /// The order matters. InitializeComponent must run before the menus are built, and
        /// InitPopupMenu must run before InitToolbarMenu. InitToolbarMenuCommands reads
        /// _popupMenuCommands.Manager and the popup items, so reversing the two calls would throw
        /// NullReferenceException. The captions set here are English literals, or the values of
        /// DiscoveryControllerText and ButtonSendConfigurationDumpText, which are still null
        /// because no setter has run yet. OnViewLoaded replaces all of them.
        /// </summary>
        public AccessControllerListView()
        {
            InitializeComponent();
            InitPopupMenu();
            InitToolbarMenu();
        }

        #endregion

        /// <summary>
        /// Adds three entries to the row context menu in a fixed order: move, the Commands submenu,
        /// and hardware resources configuration.
        /// </summary>
        private void InitPopupMenu()
        {
            InitPopupItemMoveToAnotherSystem();
            InitPopupMenuCommands();
            InitPopupItemHardwareResourcesConfiguration();
        }

        private void InitPopupItemMoveToAnotherSystem()
        {
            // The numeric and boolean arguments here (2, null, false) match the ones passed for
            // the toolbar button of the same action in InitToolbarItemMoveToAnotherSystem. The
            // same holds for 5 and 6 in the other entries.
            _moveToAnotherSystemPopupItem = AddBarItemToPopUpMenu("popupBtnMoveToAnotherSystem", "Move to another system", 2, null, false);
            _moveToAnotherSystemPopupItem.ImageOptions.SvgImage = SystemImageService["move"];
            // The popup entry and the toolbar button share this handler, so either one ends in
            // OnAssignNetworkCommand.
            _moveToAnotherSystemPopupItem.ItemClick += MoveToAnotherSystemItemClick;
        }

        private void InitPopupMenuCommands()
        {
            // Creates the submenu first, because each command item below is constructed against
            // its Manager.
            _popupMenuCommands = AddBarSubItemToPopUpMenu("menuCommands", "Commands", 5, null, true);
            _popupMenuCommands.ImageOptions.SvgImage = SystemImageService["execute"];

            // DiscoveryControllerText is still null at this point. OnViewLoaded sets the real
            // caption.
            _initAccessControllerPopupMenuItem = new BarButtonItem(_popupMenuCommands.Manager, DiscoveryControllerText);
            _initAccessControllerPopupMenuItem.ImageOptions.SvgImage = SystemImageService["find"];
            _initAccessControllerPopupMenuItem.ItemClick += InitAccessControllerItemClick;

            _sendConfigurationDumpPopupMenuItem = new BarButtonItem(_popupMenuCommands.Manager, ButtonSendConfigurationDumpText);
            _sendConfigurationDumpPopupMenuItem.ImageOptions.SvgImage = SystemImageService["synchronize"];
            _sendConfigurationDumpPopupMenuItem.ItemClick += SendConfigurationDumpItemClick;

            _setClockPopupMenuItem = new BarButtonItem(_popupMenuCommands.Manager, "Set clock");
            _setClockPopupMenuItem.ImageOptions.SvgImage = SystemImageService["access_controller_set_clock"];
            _setClockPopupMenuItem.ItemClick += SetClockItemClick;

            _restartPopupMenuItem = new BarButtonItem(_popupMenuCommands.Manager, "Restart");
            _restartPopupMenuItem.ImageOptions.SvgImage = SystemImageService["restart"];
            _restartPopupMenuItem.ItemClick += RestartItemClick;

            _restartWithDynamicDataClearPopupMenuItem = new BarButtonItem(_popupMenuCommands.Manager, "Restart with dynamic data clear");
            _restartWithDynamicDataClearPopupMenuItem.ImageOptions.SvgImage = SystemImageService["restart_with_clear"];
            _restartWithDynamicDataClearPopupMenuItem.ItemClick += RestartWithDynamicDataClearItemClick;

            _setCommunicationKeyPopupMenuItem = new BarButtonItem(_popupMenuCommands.Manager, "Set communication key");
            _setCommunicationKeyPopupMenuItem.ImageOptions.SvgImage = SystemImageService["set_key"];
            _setCommunicationKeyPopupMenuItem.ItemClick += SetCommunicationKeyItemClick;

            _setLicenseFilePopupMenuItem = new BarButtonItem(_popupMenuCommands.Manager, "Set license file");
            _setLicenseFilePopupMenuItem.ImageOptions.SvgImage = SystemImageService["send_license"];
            _setLicenseFilePopupMenuItem.ItemClick += SetLicenseFileItemClick;

            _updateFirmwarePopupMenuItem = new BarButtonItem(_popupMenuCommands.Manager, "Update firmware");
            _updateFirmwarePopupMenuItem.ImageOptions.SvgImage = SystemImageService["access_controller_update_firmware"];
            _updateFirmwarePopupMenuItem.ItemClick += UpdateFirmwareItemClick;

            // Items show in the submenu in the order they are added here. Each item's click
            // handler was attached above, before it was added.
            _popupMenuCommands.AddItem(_initAccessControllerPopupMenuItem);
            _popupMenuCommands.AddItem(_sendConfigurationDumpPopupMenuItem);
            _popupMenuCommands.AddItem(_setClockPopupMenuItem);
            _popupMenuCommands.AddItem(_restartPopupMenuItem);
            _popupMenuCommands.AddItem(_restartWithDynamicDataClearPopupMenuItem);
            _popupMenuCommands.AddItem(_setCommunicationKeyPopupMenuItem);
            _popupMenuCommands.AddItem(_setLicenseFilePopupMenuItem);
            _popupMenuCommands.AddItem(_updateFirmwarePopupMenuItem);
        }

        private void InitPopupItemHardwareResourcesConfiguration()
        {
            // Its click handler is named for the toolbar item, but it serves this popup entry as
            // well.
            _hardwareResourcesConfigurationPopupItem = AddBarItemToPopUpMenu("popupBtnHardwareResourcesConfiguration", "Hardware resources configuration", 6, null, true);
            _hardwareResourcesConfigurationPopupItem.ImageOptions.SvgImage = SystemImageService["hardware_resources_configure"];
            _hardwareResourcesConfigurationPopupItem.ItemClick += HardwareResourcesConfigurationToolbarItemClick;
        }

        /// <summary>
        /// Mirrors InitPopupMenu, building the toolbar entries for the same three actions.
        /// </summary>
        private void InitToolbarMenu()
        {
            InitToolbarItemMoveToAnotherSystem();
            InitToolbarMenuCommands();
            InitToolbarItemHardwareResourcesConfiguration();
        }

        private void InitToolbarItemMoveToAnotherSystem()
        {
            // BarItemLinkAlignment.Left is passed only for this button. The hardware resources
            // button uses the overload without an alignment.
            _moveToAnotherSystemItem = ListControlToolbar.AddBarButton("btnMoveToAnotherSystem", "Move to another system", 2, null, false, BarItemLinkAlignment.Left);
            _moveToAnotherSystemItem.ImageOptions.SvgImage = SystemImageService["move"];
            _moveToAnotherSystemItem.ItemClick += MoveToAnotherSystemItemClick;
        }

        private void InitToolbarMenuCommands()
        {
            // Separate from the popup Commands submenu, so the two can be enabled and shown
            // independently.
            _toolbarMenuCommands = ListControlToolbar.AddBarSubItem("toolbarMenuCommands", "Commands", 5, null, true);
            _toolbarMenuCommands.ImageOptions.SvgImage = SystemImageService["execute"];

            _initAccessControllerToolbarItem = new BarButtonItem(_toolbarMenuCommands.Manager, DiscoveryControllerText);
            _initAccessControllerToolbarItem.ImageOptions.SvgImage = SystemImageService["find"];
            _initAccessControllerToolbarItem.ItemClick += InitAccessControllerItemClick;

            _sendConfigurationDumpToolbarItem = new BarButtonItem(_toolbarMenuCommands.Manager, ButtonSendConfigurationDumpText);
            _sendConfigurationDumpToolbarItem.ImageOptions.SvgImage = SystemImageService["synchronize"];
            _sendConfigurationDumpToolbarItem.ItemClick += SendConfigurationDumpItemClick;

            _setClockToolbarItem = new BarButtonItem(_toolbarMenuCommands.Manager, "Set clock");
            _setClockToolbarItem.ImageOptions.SvgImage = SystemImageService["clock"];
            _setClockToolbarItem.ItemClick += SetClockItemClick;

            _restartToolbarItem = new BarButtonItem(_toolbarMenuCommands.Manager, "Restart");
            _restartToolbarItem.ImageOptions.SvgImage = SystemImageService["restart"];
            _restartToolbarItem.ItemClick += RestartItemClick;

            _restartWithDynamicDataClearToolbarItem = new BarButtonItem(_toolbarMenuCommands.Manager, "Restart with dynamic data clear");
            _restartWithDynamicDataClearToolbarItem.ImageOptions.SvgImage = SystemImageService["restart_with_clear"];
            _restartWithDynamicDataClearToolbarItem.ItemClick += RestartWithDynamicDataClearItemClick;

            _setCommunicationKeyToolbarItem = new BarButtonItem(_popupMenuCommands.Manager, "Set communication key");
            _setCommunicationKeyToolbarItem.ImageOptions.SvgImage = SystemImageService["set_key"];
            _setCommunicationKeyToolbarItem.ItemClick += SetCommunicationKeyItemClick;

            _setLicenseFileToolbarItem = new BarButtonItem(_popupMenuCommands.Manager, "Set license file");
            _setLicenseFileToolbarItem.ImageOptions.SvgImage = SystemImageService["send_license"];
            _setLicenseFileToolbarItem.ItemClick += SetLicenseFileItemClick;

            // This literal caption differs in case from the popup item, but both are overwritten
            // from ButtonUpdateFirmwareText in OnViewLoaded.
            _updateFirmwareToolbarItem = new BarButtonItem(_popupMenuCommands.Manager, "Update Firmware");
            _updateFirmwareToolbarItem.ImageOptions.SvgImage = SystemImageService["access_controller_update_firmware"];
            _updateFirmwareToolbarItem.ItemClick += UpdateFirmwareItemClick;

            _toolbarMenuCommands.AddItem(_initAccessControllerPopupMenuItem);
            _toolbarMenuCommands.AddItem(_sendConfigurationDumpPopupMenuItem);
            _toolbarMenuCommands.AddItem(_setClockPopupMenuItem);
            _toolbarMenuCommands.AddItem(_restartPopupMenuItem);
            _toolbarMenuCommands.AddItem(_restartWithDynamicDataClearToolbarItem);
            _toolbarMenuCommands.AddItem(_setCommunicationKeyToolbarItem);
            _toolbarMenuCommands.AddItem(_setLicenseFileToolbarItem);
            _toolbarMenuCommands.AddItem(_updateFirmwareToolbarItem);
        }

        private void InitToolbarItemHardwareResourcesConfiguration()
        {
            _hardwareResourcesConfigurationToolbarItem = ListControlToolbar.AddBarButton("btnHardwareResourcesConfiguration", "Hardware resources configuration", 6, null, true);
            _hardwareResourcesConfigurationToolbarItem.ImageOptions.SvgImage = SystemImageService["hardware_resources_configure"];
            _hardwareResourcesConfigurationToolbarItem.ItemClick += HardwareResourcesConfigurationToolbarItemClick;
        }

        /// <summary>
        /// The base load runs first, and the captions are then taken from the localizable
        /// properties as they stand at this point. Each assignment sets the toolbar item and its
        /// popup twin from one property, so the two menus always show the same text. If a property
        /// is still null here, that item's caption becomes null.
        /// </summary>
        protected override void OnViewLoaded()
        {
            base.OnViewLoaded();
            _popupMenuCommands.Caption = _toolbarMenuCommands.Caption = ButtonCommandsText;
            _initAccessControllerToolbarItem.Caption = _initAccessControllerPopupMenuItem.Caption = DiscoveryControllerText;
            _sendConfigurationDumpToolbarItem.Caption = _sendConfigurationDumpPopupMenuItem.Caption = ButtonSendConfigurationDumpText;
            _setClockPopupMenuItem.Caption = _setClockToolbarItem.Caption = ButtonSetClockText;
            _restartPopupMenuItem.Caption = _restartToolbarItem.Caption = ButtonRestartControllerText;
            _restartWithDynamicDataClearPopupMenuItem.Caption = _restartWithDynamicDataClearToolbarItem.Caption = ButtonRestartControllerWithDynamicDataClearText;
            _setCommunicationKeyPopupMenuItem.Caption = _setCommunicationKeyToolbarItem.Caption = ButtonSetCommunicationKeyText;
            _setLicenseFilePopupMenuItem.Caption = _setLicenseFileToolbarItem.Caption = ButtonSetLicenseFileText;
            _updateFirmwarePopupMenuItem.Caption = _updateFirmwareToolbarItem.Caption = ButtonUpdateFirmwareText;
            _moveToAnotherSystemItem.Caption = _moveToAnotherSystemPopupItem.Caption = ButtonMoveToAnotherSystemText;
            _hardwareResourcesConfigurationToolbarItem.Caption = _hardwareResourcesConfigurationPopupItem.Caption = ButtonHardwareResourcesConfigurationText;
        }

        /// <summary>
        /// This and the handlers below ignore sender and the event arguments. Each forwards to the
        /// matching public On...Command method, so a click and a direct call behave the same.
        /// </summary>
        private void InitAccessControllerItemClick(object sender, ItemClickEventArgs e)
        {
            OnInitializeDeviceCommand();
        }

        private void SendConfigurationDumpItemClick(object sender, ItemClickEventArgs e)
        {
            OnSendConfigurationDumpCommand();
        }

        private void SetClockItemClick(object sender, ItemClickEventArgs e)
        {
            OnSetClockCommand();
        }

        private void RestartItemClick(object sender, ItemClickEventArgs e)
        {
            OnRestartControllerCommand();
        }

        private void RestartWithDynamicDataClearItemClick(object sender, ItemClickEventArgs e)
        {
            OnRestartControllerWithDynamicDataClearCommand();
        }

        private void SetCommunicationKeyItemClick(object sender, ItemClickEventArgs e)
        {
            OnSetCommunicationKeyCommand();
        }

        private void SetLicenseFileItemClick(object sender, ItemClickEventArgs e)
        {
            OnSetLicenseFileCommand();
        }

        private void UpdateFirmwareItemClick(object sender, ItemClickEventArgs e)
        {
            OnUpdateFirmwareCommand();
        }

        /// <summary>
        /// The menu item says move to another system, but the command forwarded is
        /// OnAssignNetworkCommand.
        /// </summary>
        private void MoveToAnotherSystemItemClick(object sender, ItemClickEventArgs e)
        {
            OnAssignNetworkCommand();
        }

        private void HardwareResourcesConfigurationToolbarItemClick(object sender, ItemClickEventArgs e)
        {
            OnHardwareResourcesConfigurationCommand();
        }

        /// <summary>
        /// Column field names are used as given, including "MACAdress". The second argument numbers
        /// the columns 1 to 5. The ID column keeps its default caption and is narrow at 40;
        /// Description is the widest at 400.
        /// </summary>
        protected override void InitGridColumns()
        {
            AddColumnToGrid(GridControlHelper.CreateColumn("ID", 1).Width(40));
            AddColumnToGrid(GridControlHelper.CreateColumn("Name", 2).Caption(GridColumnNameCaption).Width(200));
            AddColumnToGrid(GridControlHelper.CreateColumn("Address", 3).Caption(GridColumnAddressCaption).Width(200));
            AddColumnToGrid(GridControlHelper.CreateColumn("MACAdress", 4).Caption(GridColumnMACAddressCaption).Width(200));
            AddColumnToGrid(GridControlHelper.CreateColumn("Description", 5).Caption(GridColumnDescriptionCaption).Width(400));
        }

        protected override void OnEmptyRowSelected()
        {
        }

        /// <summary>
        /// After the base applies the visibility to the common popup items, the toolbar Commands
        /// submenu is re-enabled. The popup Commands submenu takes the same visibility as the rest
        /// of the context menu.
        /// </summary>
        protected override void SetPopupMenuItemsVisibility(BarItemVisibility visibility)
        {
            base.SetPopupMenuItemsVisibility(visibility);
            _toolbarMenuCommands.Enabled = true;
            _popupMenuCommands.Visibility = visibility;
        }

        protected override void OnNonEmptyRowSelected()
        {
        }

        /// <summary>
        /// Each case sets the toolbar item's Enabled and Visibility and the popup item's Enabled
        /// from the same commandState, through IsEnabled and IsVisible. Some cases also set the
        /// popup item's Visibility. Tag on the popup item stores true for every state other than
        /// Enabled. Codes not listed here fall through to the base implementation, which handles
        /// the common list commands.
        /// </summary>
        public override void SetCommandState(Dratara.Application.Commands.ICommand command, Dratara.Application.Commands.CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case Dratara.Application.Commands.CommandCodes.CmdInitAccessController:
                    _initAccessControllerToolbarItem.Enabled = IsEnabled(commandState);
                    _initAccessControllerToolbarItem.Visibility = IsVisible(commandState);
                    _initAccessControllerPopupMenuItem.Enabled = IsEnabled(commandState);
                    _initAccessControllerPopupMenuItem.Tag = commandState != Dratara.Application.Commands.CommandState.Enabled;
                    break;
                case Dratara.Application.Commands.CommandCodes.BtnHardwareResourcesConfigurationCommand:
                    _hardwareResourcesConfigurationToolbarItem.Enabled = IsEnabled(commandState);
                    _hardwareResourcesConfigurationToolbarItem.Visibility = IsVisible(commandState);
                    _hardwareResourcesConfigurationPopupItem.Enabled = IsEnabled(commandState);
                    _hardwareResourcesConfigurationPopupItem.Visibility = IsVisible(commandState);
                    _hardwareResourcesConfigurationPopupItem.Tag = commandState != Dratara.Application.Commands.CommandState.Enabled;
                    break;
                case Dratara.Application.Commands.CommandCodes.CmdSendConfigurationDump:
                    _sendConfigurationDumpToolbarItem.Enabled = IsEnabled(commandState);
                    _sendConfigurationDumpToolbarItem.Visibility = IsVisible(commandState);
                    _sendConfigurationDumpPopupMenuItem.Enabled = IsEnabled(commandState);
                    _sendConfigurationDumpPopupMenuItem.Tag = commandState != Dratara.Application.Commands.CommandState.Enabled;
                    break;
                case Dratara.Application.Commands.CommandCodes.CmdSetClock:
                    _setClockToolbarItem.Enabled = IsEnabled(commandState);
                    _setClockToolbarItem.Visibility = IsVisible(commandState);
                    _setClockPopupMenuItem.Enabled = IsEnabled(commandState);
                    _setClockPopupMenuItem.Tag = commandState != Dratara.Application.Commands.CommandState.Enabled;
                    break;
                // Both restart codes share one case, so a state for either one updates both
                // restart items. For example, CmdRestartControllerWithDynamicDataClear arriving as
                // Disabled disables the plain Restart items too and sets both popup Tags to true.
                case Dratara.Application.Commands.CommandCodes.CmdRestartController:
                case Dratara.Application.Commands.CommandCodes.CmdRestartControllerWithDynamicDataClear:
                    _restartToolbarItem.Enabled = _restartWithDynamicDataClearToolbarItem.Enabled = IsEnabled(commandState);
                    _restartToolbarItem.Visibility = _restartWithDynamicDataClearToolbarItem.Visibility = IsVisible(commandState);
                    _restartPopupMenuItem.Enabled = _restartWithDynamicDataClearPopupMenuItem.Enabled = IsEnabled(commandState);
                    _restartPopupMenuItem.Tag = _restartWithDynamicDataClearPopupMenuItem.Tag = commandState != Dratara.Application.Commands.CommandState.Enabled;
                    break;
                case Dratara.Application.Commands.CommandCodes.CmdSetCommunicationKey:
                    _setCommunicationKeyToolbarItem.Enabled = IsEnabled(commandState);
                    _setCommunicationKeyToolbarItem.Visibility = IsVisible(commandState);
                    _setCommunicationKeyPopupMenuItem.Enabled = IsEnabled(commandState);
                    _setCommunicationKeyPopupMenuItem.Visibility = IsVisible(commandState);
                    _setCommunicationKeyPopupMenuItem.Tag = commandState != Dratara.Application.Commands.CommandState.Enabled;
                    break;
                case Dratara.Application.Commands.CommandCodes.CmdSetLicenseFile:
                    _setLicenseFileToolbarItem.Enabled = IsEnabled(commandState);
                    _setLicenseFileToolbarItem.Visibility = IsVisible(commandState);
                    _setLicenseFilePopupMenuItem.Enabled = IsEnabled(commandState);
                    _setLicenseFilePopupMenuItem.Visibility = IsVisible(commandState);
                    _setLicenseFilePopupMenuItem.Tag = commandState != Dratara.Application.Commands.CommandState.Enabled;
                    break;
                case Dratara.Application.Commands.CommandCodes.CmdUpdateFirmware:
                    _updateFirmwareToolbarItem.Enabled = IsEnabled(commandState);
                    _updateFirmwareToolbarItem.Visibility = IsVisible(commandState);
                    _updateFirmwarePopupMenuItem.Enabled = IsEnabled(commandState);
                    _updateFirmwarePopupMenuItem.Visibility = IsVisible(commandState);
                    _updateFirmwarePopupMenuItem.Tag = commandState != Dratara.Application.Commands.CommandState.Enabled;
                    break;
                case Dratara.Application.Commands.CommandCodes.CmdMoveToAnotherSystem:
                    _moveToAnotherSystemItem.Enabled = IsEnabled(commandState);
                    _moveToAnotherSystemItem.Visibility = IsVisible(commandState);
                    _moveToAnotherSystemPopupItem.Enabled = IsEnabled(commandState);
                    _moveToAnotherSystemPopupItem.Visibility = IsVisible(commandState);
                    _moveToAnotherSystemPopupItem.Visibility = IsVisible(commandState);
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        /// <summary>
        /// When the focused row is an AccessController, its ID is returned. Otherwise, for no focus
        /// or another row type, the fixed value -7000 is returned.
        /// </summary>
        public override object GetSelectedRowId()
        {
            var selectedAccessController = FocusedRow as AccessController;

            if (selectedAccessController != null)
                return selectedAccessController.ID;
            return -7000;
        }

        /// <summary>
        /// Rejects null and non-AccessController data with ArgumentException. The row is found by
        /// ID, not by focus, and replaced at the same index, so its position is kept. For example,
        /// an update for ID 5 held at index 2 overwrites index 2. Single throws
        /// InvalidOperationException when no row, or more than one row, has that ID.
        /// </summary>
        public override void UpdateSelectedRow(object data)
        {
            if (!(data is AccessController))
                throw new ArgumentException("Invalid param type", "data");
            var accessController = data as AccessController;
            _accessControllerCollection[_accessControllerCollection.IndexOf(_accessControllerCollection.Single(ap => ap.ID == accessController.ID))] = accessController;
        }

        /// <summary>
        /// Null and wrong-type data are rejected the same way as in UpdateSelectedRow. The row is
        /// appended at the end, and MoveLast is called after the Add so that it targets the new
        /// last row.
        /// </summary>
        public override void AddRowAndSelectIt(object data)
        {
            if (!(data is AccessController))
                throw new ArgumentException("Invalid param type", "data");
            _accessControllerCollection.Add(data as AccessController);
            MoveLast();
        }

        /// <summary>
        /// Removes by the focused row's object reference, not by ID.
        /// </summary>
        public override void RemoveSelectedRow()
        {
            _accessControllerCollection.Remove(FocusedRow as AccessController);
        }

        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            (FocusedRow as AccessController).State = (byte)DomainObjectState.Deleted;
            // The focused row's State is set to DomainObjectState.Deleted, cast to byte.
            // ResetBindings is then called on the bound collection, because changing a property on
            // one item does not pass through the collection's own add, remove or replace
            // operations.
            _accessControllerCollection.ResetBindings();
        }

        #region IAccessControllerListView Members

        /// <summary>
        /// Hides the base property with a typed view of the same handler. The getter uses a cast,
        /// so a non-null handler that does not implement IAccessControllerListViewEvents throws
        /// InvalidCastException. A null handler passes through, which makes the ?. calls below do
        /// nothing.
        /// </summary>
        public new IAccessControllerListViewEvents EventsHandler
        {
            get { return (IAccessControllerListViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        /// <summary>
        /// Builds a new collection from a copy of the array and binds it as DataSource. A null
        /// array makes ToList throw ArgumentNullException, and an empty array binds an empty list.
        /// Calling this again drops the previous collection, so later row edits apply only to the
        /// new one.
        /// </summary>
        public void FillControls(AccessController[] accessControllers)
        {
            _accessControllerCollection = new AccessControllerCollection(accessControllers.ToList());
            DataSource = _accessControllerCollection;
        }

        /// <summary>
        /// Like the command methods below, this forwards to EventsHandler only when one is set.
        /// With no handler, the call is a silent no-op.
        /// </summary>
        public void OnTestCommand()
        {
            EventsHandler?.OnTestCommand();
        }

        public void OnInitializeDeviceCommand()
        {
            EventsHandler?.OnInitializeDeviceCommand();
        }

        public void OnSendConfigurationDumpCommand()
        {
            EventsHandler?.OnSendConfigurationDumpCommand();
        }

        public void OnSetClockCommand()
        {
            EventsHandler?.OnSetClockCommand();
        }

        public void OnRestartControllerCommand()
        {
            EventsHandler?.OnRestartControllerCommand();
        }

        public void OnRestartControllerWithDynamicDataClearCommand()
        {
            EventsHandler?.OnRestartControllerWithDynamicDataClearCommand();
        }

        public void OnSetCommunicationKeyCommand()
        {
            EventsHandler?.OnSetCommunicationKeyCommand();
        }

        public void OnSetLicenseFileCommand()
        {
            EventsHandler?.OnSetLicenseFileCommand();
        }

        public void OnUpdateFirmwareCommand()
        {
            EventsHandler?.OnUpdateFirmwareCommand();
        }

        public void OnAssignNetworkCommand()
        {
            EventsHandler?.OnAssignNetworkCommand();
        }

        public void OnHardwareResourcesConfigurationCommand()
        {
            EventsHandler?.OnHardwareResourcesConfigurationCommand();
        }

        #region AccessControllerListView localizable members

        /// <summary>
        /// The localizable texts are plain auto-properties with no defaults. They are read in
        /// InitGridColumns and OnViewLoaded, so they must be set before those run to take effect.
        /// </summary>
        public string GridColumnAddressCaption { get; set; }

        public string GridColumnMACAddressCaption { get; set; }

        public string ButtonCommandsText { get; set; }

        public string DiscoveryControllerText { get; set; }

        public string ButtonSendConfigurationDumpText { get; set; }

        public string ButtonSetClockText { get; set; }

        public string ButtonRestartControllerText { get; set; }

        public string ButtonRestartControllerWithDynamicDataClearText { get; set; }

        public string ButtonSetCommunicationKeyText { get; set; }

        public string ButtonSetLicenseFileText { get; set; }

        public string ButtonUpdateFirmwareText { get; set; }

        public string ButtonMoveToAnotherSystemText { get; set; }

        public string ButtonHardwareResourcesConfigurationText { get; set; }

        #endregion

        #endregion
    }
}
