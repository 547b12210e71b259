/*
 * Shows networks in a DevExpress grid and turns toolbar and popup menu clicks into calls on the
 * attached INetworkListViewEvents handler. The constructor builds both menus, and OnViewLoaded
 * then sets their captions from the localizable text properties. SetCommandState enables or hides
 * each toolbar and popup pair of items. FillControls wraps the networks in a NetworkCollection
 * bound as the grid's data source, and the row methods edit that collection in place. Lookup
 * editors, filled separately, show time zone and communication server names in place of stored
 * numbers; the server column is either shown as the grouping column or removed, and ReInitColumns
 * reapplies that choice.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Dratara.Application.Commands;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core.Entities;
using Dratara.Domain.Security.Enumerations;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Presentation.Utils.Extensions;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Dratara.Domain.Communication.Entities;
using Dratara.Presentation.WindowsForms.Core;
using DevExpress.Skins;
using Dratara.Domain.Core;
using Dratara.Racs.Domain.MainModule.Dto;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class NetworkListView : ListView, INetworkListView
    {
        #region Data

        /// <summary>
        /// Field name of the communication server column; it is the key for creating, finding,
        /// grouping and removing that column.
        /// </summary>
        private const string COMMUNICATION_SERVER_ID_FIELD_NAME = "CommunicationServerID";

        /// <summary>
        /// Bound to the grid by FillControls and null until then, so the row methods below need
        /// FillControls to have run first.
        /// </summary>
        private NetworkCollection _networkCollection;
        private BarButtonItem _enrollDevicesToolbarItem;
        private BarItem _enrollDevicesPopupMenuItem;

        private BarSubItem _toolbarMenuCommands;
        private BarSubItem _popupMenuCommands;

        private BarButtonItem _sendConfigurationDumpToolbarItem;
        private BarItem _sendConfigurationDumpPopupMenuItem;

        private BarButtonItem _updateFirmwareToolbarItem;
        private BarItem _updateFirmwarePopupMenuItem;

        /// <summary>
        /// Lookup editors attached to the TimeZone and communication server columns; being
        /// readonly, the instances attached to the columns are the ones FillTimeZones and
        /// FillCommunicationServers later clear and refill.
        /// </summary>
        private readonly RepositoryItemImageComboBox _timeZonesRepositoryItem;
        private readonly RepositoryItemImageComboBox _communicationServersRepositoryItem;

        /// <summary>
        /// Set by HideCommunicationServerColumn and never cleared here, so every later
        /// ReInitColumns removes the column again.
        /// </summary>
        private bool _isCommunicationServerColumnHidden;
        #endregion

        #region .ctor
        public NetworkListView()
        {
            // Designer setup runs first so the components container exists before menus and
            // editors are created.
            InitializeComponent();

            CreateToolbarMenu();
            CreatePopupMenu();

            _timeZonesRepositoryItem = RepositoryItemHelper.CreateItemImageComboBox();
            _communicationServersRepositoryItem = RepositoryItemHelper.CreateItemImageComboBox();
        }
        #endregion

        #region Methods

        #region CreateMenu

        /// <summary>
        /// Adds the enroll button and a Commands submenu holding the send-configuration and
        /// firmware items. Each item shares its click handler with its popup counterpart, so both
        /// paths raise the same command.
        /// </summary>
        private void CreateToolbarMenu()
        {
            // The caption text is still null here, because the constructor runs before any caller
            // can set it; OnViewLoaded assigns the real caption.
            _enrollDevicesToolbarItem = ListControlToolbar.AddBarButton("bEnrollDevicesToolbarItem", ButtonEnrollDevicesText, 4, null, true, BarItemLinkAlignment.Default);
            _enrollDevicesToolbarItem.SetSvgImage(1041, 22);
            _enrollDevicesToolbarItem.ItemClick += EnrollDevicesItemClick;

            _toolbarMenuCommands = ListControlToolbar.AddBarSubItem("toolbarMenuCommands", "Commands", 5, null, true, BarItemLinkAlignment.Default);
            _toolbarMenuCommands.ImageOptions.SvgImage = SystemImageService["execute"];

            // Created on the submenu's own bar manager so the item can be linked into that submenu
            // below.
            _sendConfigurationDumpToolbarItem = new BarButtonItem(_toolbarMenuCommands.Manager, "sendConfigurationDumpToolbarItem");
            _sendConfigurationDumpToolbarItem.SetSvgImage(StandardCommands.SendConfiguration);
            _sendConfigurationDumpToolbarItem.ItemClick += SendConfigurationDumpItemClick;

            _updateFirmwareToolbarItem = new BarButtonItem(_toolbarMenuCommands.Manager, "updateFirmwareToolbarItem");
            _updateFirmwareToolbarItem.ImageOptions.SvgImage = SystemImageService["access_controller_update_firmware"];
            _updateFirmwareToolbarItem.ItemClick += UpdateFirmwareItemClick;

            _toolbarMenuCommands.AddItem(_sendConfigurationDumpToolbarItem);
            _toolbarMenuCommands.AddItem(_updateFirmwareToolbarItem);
        }

        /// <summary>
        /// Builds the same three commands in the grid's popup menu, wired to the same handlers as
        /// the toolbar items.
        /// </summary>
        private void CreatePopupMenu()
        {
            _enrollDevicesPopupMenuItem = AddBarItemToPopUpMenu("bEnrollDevicesPopupmenuItem", ButtonEnrollDevicesText, 4, null, true);
            _enrollDevicesPopupMenuItem.SetSvgImage(1041, 22);
            _enrollDevicesPopupMenuItem.ItemClick += EnrollDevicesItemClick;

            _popupMenuCommands = AddBarSubItemToPopUpMenu("menuCommands", "Commands", 5, null, true);
            _popupMenuCommands.SetSvgImage(StandardCommands.Properties);

            _sendConfigurationDumpPopupMenuItem = new BarButtonItem(_popupMenuCommands.Manager, "sendConfigurationDumpPopupMenuItem");
            _sendConfigurationDumpPopupMenuItem.SetSvgImage(StandardCommands.SendConfiguration);
            _sendConfigurationDumpPopupMenuItem.ItemClick += SendConfigurationDumpItemClick;

            _updateFirmwarePopupMenuItem = new BarButtonItem(_popupMenuCommands.Manager, "updateFirmwarePopupMenuItem");
            _updateFirmwarePopupMenuItem.ImageOptions.SvgImage = SystemImageService["access_controller_update_firmware"];
            _updateFirmwarePopupMenuItem.ItemClick += UpdateFirmwareItemClick;

            _popupMenuCommands.AddItem(_sendConfigurationDumpPopupMenuItem);
            _popupMenuCommands.AddItem(_updateFirmwarePopupMenuItem);

        }

        #endregion
        #region OnViewLoaded
        /// <summary>
        /// Captions are set here rather than at creation, because the localizable text properties
        /// can only be filled after the constructor has built the items.
        /// </summary>
        protected override void OnViewLoaded()
        {
            base.OnViewLoaded();

            _enrollDevicesToolbarItem.Caption = ButtonEnrollDevicesText;
            _enrollDevicesPopupMenuItem.Caption = ButtonEnrollDevicesText;

            _toolbarMenuCommands.Caption = ButtonCommandsText;
            _popupMenuCommands.Caption = ButtonCommandsText;

            _sendConfigurationDumpToolbarItem.Caption = ButtonSendConfigurationDumpText;
            _sendConfigurationDumpPopupMenuItem.Caption = ButtonSendConfigurationDumpText;

            _updateFirmwareToolbarItem.Caption = _updateFirmwarePopupMenuItem.Caption = ButtonUpdateFirmwareText;
        }
        #endregion
        #region EventsHandlers
        private void EnrollDevicesItemClick(object sender, ItemClickEventArgs e)
        {
            OnEnrollDevicesCommand();
        }

        private void SendConfigurationDumpItemClick(object sender, ItemClickEventArgs e)
        {
            OnSendConfigurationDumpCommand();
        }

        private void UpdateFirmwareItemClick(object sender, ItemClickEventArgs e)
        {
            OnUpdateFirmwareCommand();
        }
        #endregion

        #region GridColumns

        /// <summary>
        /// Adds the grid columns in display order. Values in the communication server and time zone
        /// columns are numbers that the lookup editors map to names.
        /// </summary>
        protected override void InitGridColumns()
        {
            AddColumnToGrid(GridControlHelper.CreateColumn("ID", 1).Width(50));
            AddColumnToGrid(GridControlHelper.CreateColumn("Name", 2).Caption(GridColumnNameCaption).Width(300));
            AddColumnToGrid(GridControlHelper.CreateColumn(COMMUNICATION_SERVER_ID_FIELD_NAME, 3)
                               .Caption(GridColumnCommunicationServerCaption)
                               .RepositoryItem(_communicationServersRepositoryItem).Width(200));
            // The server column starts hidden; ShowCommunicationServerColumn makes it visible and
            // groups by it.
            gridView.Columns[COMMUNICATION_SERVER_ID_FIELD_NAME].Visible = false;

            AddColumnToGrid(GridControlHelper.CreateColumn("TimeZone", 4).Caption(GridColumnTimeZoneCaption)
                            .RepositoryItem(_timeZonesRepositoryItem).Width(150));
            AddColumnToGrid(GridControlHelper.CreateColumn("Disable", 5).Caption(GridColumnDisableCaption).Width(100));
            AddColumnToGrid(GridControlHelper.CreateColumn("AutomaticallyChangeSeasonalTime", 6).Caption(GridColumnAutomaticallyChangeSeasonalTimeCaption).Width(100));
            AddColumnToGrid(GridControlHelper.CreateColumn("Description", 7).Caption(GridColumnDescriptionCaption).Width(300));
        }

        /// <summary>
        /// After the base rebuilds columns, a column hidden earlier is removed again.
        /// ShowCommunicationServerColumn only acts when the column exists, so it regroups by server
        /// only when the column was not removed.
        /// </summary>
        public override void ReInitColumns()
        {
            base.ReInitColumns();
            if (_isCommunicationServerColumnHidden)
                HideCommunicationServerColumnProc();
            ShowCommunicationServerColumn();
        }
        #endregion

        #region SetCommandState

        /// <summary>
        /// Each handled command updates its toolbar item and popup item together. Toolbar items get
        /// Enabled and Visibility, while popup items get Enabled and a Tag that is false only for
        /// Hidden. The Test command is swallowed without reaching the base, and any other command
        /// is passed to the base.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                //Enroll command
                case (short)StandardCommands.EnrollDevices:
                    _enrollDevicesToolbarItem.Enabled = IsEnabled(commandState);
                    _enrollDevicesToolbarItem.Visibility = IsVisible(commandState);

                    _enrollDevicesPopupMenuItem.Enabled = IsEnabled(commandState);
                    _enrollDevicesPopupMenuItem.Tag = commandState != CommandState.Hidden;
                    break;
                //Send configuration 
                case (short)StandardCommands.SendConfigurationDump:
                    _sendConfigurationDumpToolbarItem.Enabled = IsEnabled(commandState);
                    _sendConfigurationDumpToolbarItem.Visibility = IsVisible(commandState);

                    _sendConfigurationDumpPopupMenuItem.Enabled = IsEnabled(commandState);
                    _sendConfigurationDumpPopupMenuItem.Tag = commandState != CommandState.Hidden;
                    break;
                case (short)StandardCommands.UpdateAccessControllerFirmware:
                    _updateFirmwareToolbarItem.Enabled = IsEnabled(commandState);
                    _updateFirmwareToolbarItem.Visibility = IsVisible(commandState);

                    _updateFirmwarePopupMenuItem.Enabled = IsEnabled(commandState);
                    _updateFirmwarePopupMenuItem.Tag = commandState != CommandState.Hidden;
                    break;
                case (short)StandardCommands.Test:
                    break;
                default: base.SetCommandState(command, commandState);
                    break;
            }
        }
        /// <summary>
        /// Hidden maps to Never, and every other state maps to Always, so Disabled items stay
        /// visible but greyed.
        /// </summary>
        protected override BarItemVisibility IsVisible(CommandState commandState)
        {
            return commandState == CommandState.Hidden ? BarItemVisibility.Never : BarItemVisibility.Always;
        }


        #endregion

        #region ListView
        /// <summary>
        /// Returns the focused network's ID, or -7000 when the focused row is not a Network or is a
        /// group row; for example, focusing a server group header yields -7000.
        /// </summary>
        public override object GetSelectedRowId()
        {
            var network = FocusedRow as Network;
            return network != null && !gridView.IsGroupRow(gridView.FocusedRowHandle) ? network.ID : -7000;
        }

        /// <summary>
        /// Finds the single network with the same ID and replaces it at its index, so the grid
        /// shows the new object in the old position. Single throws if no network, or more than one,
        /// has that ID.
        /// </summary>
        public override void UpdateSelectedRow(object data)
        {
            if (!(data is Network))
                throw new ArgumentException("Invalid param type", "data");

            var entity = data as Network;
            _networkCollection[_networkCollection.IndexOf(_networkCollection.Single(ap => ap.ID == entity.ID))] = entity;
        }

        public override void AddRowAndSelectIt(object data)
        {
            if (!(data is Network))
                throw new ArgumentException("Invalid param type", "data");

            // MoveLast is called after Add so that focus moves to the last row.
            _networkCollection.Add(data as Network);
            MoveLast();
        }

        public override void RemoveSelectedRow()
        {
            _networkCollection.Remove(FocusedRow as Network);
        }

        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            (FocusedRow as Network).State = (byte)Dratara.Racs.Domain.MainModule.Entities.EntityState.Deleted;
            // Changing State does not notify the binding by itself, so ResetBindings makes the
            // grid redraw the row.
            _networkCollection.ResetBindings();
        }
        #endregion
        #endregion

        #region INetworkListView

        /// <summary>
        /// Hard cast over the base handler, so a handler of another type fails on read rather than
        /// yielding null.
        /// </summary>
        public INetworkListViewEvents EventsHandler
        {
            get { return (INetworkListViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void FillControls(Network[] networks)
        {
            // ToList copies the array into a new list, and FillControls replaces the previous
            // collection with it, so later array changes do not reach the grid.
            _networkCollection = new NetworkCollection(networks.ToList());
            DataSource = _networkCollection;
        }

        /// <summary>
        /// Clears the editor first so a repeated call does not duplicate entries. Each value is
        /// parsed as an int to match the TimeZone field; a non-numeric value makes int.Parse throw.
        /// Image index -1 means no image is shown.
        /// </summary>
        public void FillTimeZones(IList<ListItem> timeZones)
        {
            _timeZonesRepositoryItem.Items.Clear();
            foreach (ListItem item in timeZones)
                _timeZonesRepositoryItem.Items.Add(new ImageComboBoxItem(item.Name, int.Parse(item.Value), -1));
        }

        /// <summary>
        /// Each item's value is the server ID, matching the CommunicationServerID column, so a row
        /// holding an ID shows that server's name.
        /// </summary>
        public void FillCommunicationServers(IList<CommunicationServer> servers)
        {
            _communicationServersRepositoryItem.Items.Clear();
            foreach (CommunicationServer item in servers)
                _communicationServersRepositoryItem.Items.Add(new ImageComboBoxItem(item.Name, item.ID, -1));
        }

        /// <summary>
        /// GroupIndex 0 makes the server the first grouping level. The existence check skips the
        /// column after HideCommunicationServerColumnProc has removed it.
        /// </summary>
        public void ShowCommunicationServerColumn()
        {
            if (gridView.Columns.Any(column => COMMUNICATION_SERVER_ID_FIELD_NAME.Equals(column.FieldName)))
            {
                gridView.Columns[COMMUNICATION_SERVER_ID_FIELD_NAME].GroupIndex = 0;
                gridView.Columns[COMMUNICATION_SERVER_ID_FIELD_NAME].Visible = true;
            }
        }

        /// <summary>
        /// The flag is set before removal so that ReInitColumns also removes the column when it
        /// rebuilds columns.
        /// </summary>
        public void HideCommunicationServerColumn()
        {
            _isCommunicationServerColumnHidden = true;
            HideCommunicationServerColumnProc();
        }

        private void HideCommunicationServerColumnProc()
        {
            if (!gridView.Columns.Any(column => COMMUNICATION_SERVER_ID_FIELD_NAME.Equals(column.FieldName))) return;

            GridColumn gridColumn = gridView.Columns[COMMUNICATION_SERVER_ID_FIELD_NAME];
            // The column is removed rather than hidden, so it cannot be reshown or regrouped until
            // the columns are rebuilt.
            gridView.Columns.Remove(gridColumn);
        }
        #region INetworkListViewEvents

        /// <summary>
        /// Each On*Command method forwards to the handler and does nothing when none is attached.
        /// </summary>
        public void OnTestCommand()
        {
            var e = EventsHandler as INetworkListViewEvents;
            e?.OnTestCommand();
        }

        public void OnEnrollDevicesCommand()
        {
            var e = EventsHandler as INetworkListViewEvents;
            e?.OnEnrollDevicesCommand();
        }

        public void OnSendConfigurationDumpCommand()
        {
            var e = EventsHandler as INetworkListViewEvents;
            e?.OnSendConfigurationDumpCommand();
        }

        public void OnUpdateFirmwareCommand()
        {
            var e = EventsHandler as INetworkListViewEvents;
            e?.OnUpdateFirmwareCommand();
        }
        #endregion
        #endregion

        #region ILocalizableElements

        #region Buttons
        public string ButtonEnrollDevicesText { get; set; }
        public string ButtonCommandsText { get; set; }
        public string ButtonSendConfigurationDumpText { get; set; }
        public string ButtonUpdateFirmwareText { get; set; }
        #endregion

        #region GridColumns
        /// <summary>
        /// Localized caption texts, assigned by callers before the view loads or its columns are
        /// built.
        /// </summary>
        public string GridColumnTypeCaption { get; set; }
        public string GridColumnDisableCaption { get; set; }
        public string GridColumnTimeZoneCaption { get; set; }
        public string GridColumnAutomaticallyChangeSeasonalTimeCaption { get; set; }
        public string GridColumnCommunicationServerCaption { get; set; }
        #endregion

        #endregion
    }
}
