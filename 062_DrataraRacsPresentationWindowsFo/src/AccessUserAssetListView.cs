/*
 * Shows access user assets in a grid, with lookup columns for type, group, the person who hired or
 * returned the asset and the last hire terminal, and offers four commands that each appear both on
 * the toolbar and in the popup menu. The constructor builds the lookup and image combo editors and
 * the command items. InitGridColumns then binds those editors to grid columns and applies the
 * caption and null-text properties, so those strings must be set before it runs. The Fill methods
 * supply the row collection and the editors' data, and the row methods work on the collection that
 * FillControls creates, so FillControls must run first. Clicks are wired in OnViewLoaded and
 * passed to the events handler, while SetCommandState enables or hides each command's pair of
 * items.
 */
namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using DevExpress.Utils;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using Dratara.Application.Commands;
    using Dratara.Domain.Core;
    using Dratara.Domain.Core.Entities;
    using Dratara.Presentation.Components.Helpers;
    using Dratara.Presentation.Utils.Extensions;
    using Dratara.Presentation.Utils.Helpers;
    using Dratara.Presentation.WindowsForms.Core;
    using Dratara.Presentation.WindowsForms.StandardView.Core;
    using Dratara.Racs.Application.Views.StandardView;
    using Dratara.Racs.Domain.MainModule.Collections;
    using Dratara.Racs.Domain.MainModule.Entities;
    using Dratara.Racs.Domain.MainModule.Enumerations;
    using Dratara.Racs.Domain.MainModule.Helpers;

    /// <summary>
    /// Grid list view for access user assets that adds hire-related columns and four asset commands
    /// to the base ListView behaviour.
    /// </summary>
    public class AccessUserAssetListView
        : ListView, IAccessUserAssetListView
    {
        /// <summary>
        /// Rows bound to the grid. It is only assigned in FillControls, and UpdateSelectedRow,
        /// AddRowAndSelectIt, RemoveSelectedRow and ShowSelectedRowInfoDeletedByAnotherUser all
        /// read it.
        /// </summary>
        private AccessUserAssetCollection _accessUserAssetCollection;
        private readonly RepositoryItemLookUpEdit _groupRepositoryItem;
        /// <summary>
        /// One editor serves both the HiredByID and ReturnedByID columns, so FillPersons supplies
        /// names to both.
        /// </summary>
        private readonly RepositoryItemLookUpEdit _personRepositoryItem;
        private readonly RepositoryItemLookUpEdit _typeRepositoryItem;
        private readonly RepositoryItemLookUpEdit _terminalRepositoryItem;
        /// <summary>
        /// Image combo for HireStatus. Its items are replaced on each FillStatuses call.
        /// </summary>
        private readonly RepositoryItemImageComboBox _statusRepositoryItem;
        private BarButtonItem _toolbarItemSynchronize;
        private BarButtonItem _toolbarItemAllowedUsers;
        private BarButtonItem _toolbarItemFindUsers;
        private BarItem _popupMenuItemSynchronize;
        private BarItem _popupMenuItemAllowedUsers;
        private BarItem _popupMenuItemFindUsers;
        /// <summary>
        /// Kept as a field so OnGridViewCustomColumnDisplayText can recognise this column by
        /// reference.
        /// </summary>
        private GridColumn _lastHireStatusChangeDateTime;
        private BarButtonItem _toolbarItemEditHireDetails;
        private BarItem _popupMenuItemEditHireDetails;
        private IContainer components;

        public byte LastSelectedStatusChosenToBeSet { get; private set; }



        /// <summary>
        /// Gets or sets a value indicating whether the group column for displaying group name of the person can to be generated or not. Important for person related lists. 
        /// </summary>
        public bool ShouldGenerateGroupColumn { get; set; } = true;


        /// <summary>
        /// Builds the repository editors before any columns exist. InitGridColumns later fills in
        /// their captions and null texts and attaches them to columns.
        /// </summary>
        public AccessUserAssetListView()
        {
            // Creates the components container that Dispose releases later.
            this.InitializeComponent();

            // The property initializer has already run at this point, so the flag still holds its
            // initial value of true here. Setting it false later does not remove this editor; it
            // only stops InitGridColumns from adding the group column.
            if (this.ShouldGenerateGroupColumn)
            {
                this._groupRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit("DisplayName", "ID", 0);
                this._groupRepositoryItem.AddColumn("Name", string.Empty, 0);
                this._groupRepositoryItem.SearchMode = SearchMode.AutoSearch;
            }

            // Created with Name as the display member. InitGridColumns switches it to DisplayName,
            // while the dropdown column stays on Name.
            this._personRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit("Name", "ID", 0);
            this._personRepositoryItem.AddColumn("Name", string.Empty, 0);

            this._typeRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit("DisplayName", "ID", 0);
            this._typeRepositoryItem.AddColumn("DisplayName", string.Empty, 0);

            this._terminalRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit("DisplayName", "ID", 0);
            this._terminalRepositoryItem.AddColumn("Name", string.Empty, 0);

            // The combo starts with no items; FillStatuses adds them.
            this._statusRepositoryItem = RepositoryItemHelper.CreateItemImageComboBox(null);



            // Only creates the bar items. Their click handlers are attached later, in
            // OnViewLoaded.
            this.CreateAdditionalMenuItems();
        }

        /// <summary>
        /// Each helper adds a toolbar button and a matching popup item that share a caption key and
        /// a number, so every command is reachable from both places.
        /// </summary>
        private void CreateAdditionalMenuItems()
        {
            this.CreateSynchronizeItem();
            this.CreateAllowedUsersItem();
            this.CreateEditAssetHireDetailsItem();
            this.CreateFindUsersItem();
        }

        private void CreateSynchronizeItem()
        {
            // The caption given here is only an initial value. SynchronizeBtnCaption overwrites it
            // on both this item and the popup item.
            this._toolbarItemSynchronize = this.ListControlToolbar.AddBarButton(
                "_toolbarItemSynchronize",
                "Synchronize",
                4,
                null,
                true,
                BarItemLinkAlignment.Default);
            //SVG
            this._toolbarItemSynchronize.SetSvgImage(RacsCommands.PosSynchronize);

            this._popupMenuItemSynchronize = base.AddBarItemToPopUpMenu(
                "_popupMenuItemSynchronize",
                "Synchronize",
                4,
                null,
                true);

            //SVG

            this._popupMenuItemSynchronize.SetSvgImage(RacsCommands.PosSynchronize);
        }

        private void CreateAllowedUsersItem()
        {
            this._toolbarItemAllowedUsers = this.ListControlToolbar.AddBarButton(
                "_toolbarItemAllowedUsers",
                "AuthorizedUsersBtnCaption",
                5,
                null,
                true,
                BarItemLinkAlignment.Default);

            // Sets the same named image on the toolbar and popup items so both look alike.
            BarItemImageSetterExtension.SetSvgImage(this._toolbarItemAllowedUsers, "person_rights");

            this._popupMenuItemAllowedUsers = base.AddBarItemToPopUpMenu(
                "_popupMenuItemAllowedUsers",
                "AuthorizedUsersBtnCaption",
                5,
                null,
                true);

            //SVG
            BarItemImageSetterExtension.SetSvgImage(this._popupMenuItemAllowedUsers, "person_rights");
        }

        private void CreateEditAssetHireDetailsItem()
        {
            this._toolbarItemEditHireDetails = this.ListControlToolbar.AddBarButton(
                "_toolbarItemEditHireDetails",
                "Edit Hire Details",
                8,
                null,
                true,
                BarItemLinkAlignment.Default);

            BarItemImageSetterExtension.SetSvgImage(this._toolbarItemEditHireDetails, "asset_edit_hire_details");

            this._popupMenuItemEditHireDetails = base.AddBarItemToPopUpMenu(
                "popupMenuEditHireDetails",
                "Edit Hire Details",
                8,
                null,
                true);

            //SVG
            BarItemImageSetterExtension.SetSvgImage(this._popupMenuItemEditHireDetails, "asset_edit_hire_details");
        }

        private void CreateFindUsersItem()
        {
            // The caption set here is replaced when FindUsersBtnCaption is assigned.
            this._toolbarItemFindUsers = this.ListControlToolbar.AddBarButton(
                "popupMenuFindUsers",
                "Find users",
                9,
                null,
                true,
                BarItemLinkAlignment.Default);

            //SVG
            this._toolbarItemFindUsers.SetSvgImage(RacsSystemObjectCodes.Cctv2, (short)RacsSystemObjectState.Full);

            this._popupMenuItemFindUsers = base.AddBarItemToPopUpMenu(
                "popupMenuFindUsers",
                "Find users",
                9,
                null,
                true);

            //SVG
            this._popupMenuItemFindUsers.SetSvgImage(RacsSystemObjectCodes.Cctv2, (short)RacsSystemObjectState.Full);
        }

        /// <summary>
        /// Wires every toolbar and popup item to a single handler per command, so both entry points
        /// run the same command.
        /// </summary>
        protected override void OnViewLoaded()
        {
            base.OnViewLoaded();

            this._toolbarItemSynchronize.ItemClick += this.BtnSynchronizeItemClick;
            this._popupMenuItemSynchronize.ItemClick += this.BtnSynchronizeItemClick;

            this._toolbarItemAllowedUsers.ItemClick += this.BtnAllowedUserItemClick;
            this._popupMenuItemAllowedUsers.ItemClick += this.BtnAllowedUserItemClick;

            this._toolbarItemFindUsers.ItemClick += this.BtnFindUsersItemClick;
            this._popupMenuItemFindUsers.ItemClick += this.BtnFindUsersItemClick;

            this._toolbarItemEditHireDetails.ItemClick += this.BtnEditHireDetailsClick;
            this._popupMenuItemEditHireDetails.ItemClick += this.BtnEditHireDetailsClick;
        }

        /// <summary>
        /// The click handlers discard the sender and arguments and call the matching On...Command
        /// method. That method does nothing when no events handler is set.
        /// </summary>
        private void BtnSynchronizeItemClick(object sender, ItemClickEventArgs e)
        {
            this.OnSynchronizeCommand();
        }

        private void BtnAllowedUserItemClick(object sender, ItemClickEventArgs e)
        {
            this.OnShowAllowedUsersCommand();
        }

        private void BtnFindUsersItemClick(object sender, ItemClickEventArgs e)
        {
            this.OnShowUsersLocationCommand();
        }

        private void BtnEditHireDetailsClick(object sender, ItemClickEventArgs e)
        {
            this.OnEditHireDetailsCommand();
        }

        /// <summary>
        /// Adds columns in a fixed order and applies the caption and null-text properties to the
        /// editors. Any of those strings still unset at this point are null when they reach the
        /// grid.
        /// </summary>
        protected override void InitGridColumns()
        {
            this.AddColumnToGrid(GridControlHelper.CreateColumn("ID", 1).Width(50));
            this.AddColumnToGrid(GridControlHelper.CreateColumn("Name", 2).Caption(base.GridColumnNameCaption).Width(125));
            this.AddColumnToGrid(GridControlHelper.CreateColumn("SerialNumber", 3).Caption(this.GridColumnSerialNumberCaption).Width(125));

            // The type editor's null text and dropdown header are set before the column that uses
            // it is added.
            this._typeRepositoryItem.NullText(this.GridColumnTypeNullText);
            this._typeRepositoryItem.Columns["DisplayName"].Caption = this.GridColumnTypeCaption;

            if (this.ShouldGenerateGroupColumn)
            {
                this._groupRepositoryItem.NullText(this.GridColumnGroupNullText);
                this._groupRepositoryItem.Columns["Name"].Caption = this.GridColumnRepositoryColumnNameCaption;
            }

            this._personRepositoryItem.NullText(this.GridColumnPersonNullText);
            this._personRepositoryItem.Columns["Name"].Caption = this.GridColumnRepositoryColumnNameCaption;
            // Rows now show the person's DisplayName, while the dropdown list keeps showing the
            // Name column with the shared caption.
            this._personRepositoryItem.DisplayMember = "DisplayName";

            this._terminalRepositoryItem.NullText(this.GridColumnGroupNullText);
            this._terminalRepositoryItem.Columns["Name"].Caption = this.GridColumnRepositoryColumnNameCaption;
            // This replaces the group null text assigned two lines above, so an empty terminal
            // cell shows GridColumnLastHireVirtualTerminalNullText.
            this._terminalRepositoryItem.NullText = this.GridColumnLastHireVirtualTerminalNullText;
            this._terminalRepositoryItem.DisplayMember = "DisplayName";

            this.AddColumnToGrid(GridControlHelper.CreateColumn("TypeID", 4).Caption(this.GridColumnTypeCaption).Width(125).RepositoryItem(this._typeRepositoryItem));
            // When the flag is false, no column with index 5 is created, and the remaining columns
            // keep their numbers.
            if (this.ShouldGenerateGroupColumn)
            {
                var groupIdColumn = GridControlHelper.CreateColumn("GroupID", 5)
                                   .Caption(this.GridColumnGroupCaption)
                                   .Width(100)
                                   .RepositoryItem(this._groupRepositoryItem);

                // DisplayText filtering makes the column filter match the shown group name rather
                // than the stored GroupID. The same setting is used on the hired-by, returned-by
                // and terminal columns.
                groupIdColumn.FilterMode = ColumnFilterMode.DisplayText;

                this.AddColumnToGrid(groupIdColumn);
            }

            GridColumn hireStatusColumn = GridControlHelper.CreateColumn("HireStatus", 6)
                                                          .Caption(this.GridColumnHireStatusCaption)
                                                          .Width(50)
                                                          .RepositoryItem(this._statusRepositoryItem);

            GridColumn hiredByIDColumn = GridControlHelper.CreateColumn("HiredByID", 7)
                                                           .Caption(this.GridColumnHiredByCaption)
                                                           .Width(50)
                                                           .RepositoryItem(this._personRepositoryItem);

            hiredByIDColumn.FilterMode = ColumnFilterMode.DisplayText;

            GridColumn returnedByIDColumn = GridControlHelper.CreateColumn("ReturnedByID", 8)
                                                             .Caption(this.GridColumnReturnedByCaption)
                                                             .Width(50)
                                                             .RepositoryItem(this._personRepositoryItem);

            returnedByIDColumn.FilterMode = ColumnFilterMode.DisplayText;

            // This column has a date-time display format and no repository editor. Null values get
            // their text in OnGridViewCustomColumnDisplayText instead.
            this._lastHireStatusChangeDateTime = GridControlHelper.CreateColumn("LastHireStatusChangeDateTime", 9)
                                                                 .Caption(this.GridColumnLastHireStatusChangeDateTimeCaption)
                                                                 .Width(50)
                                                                 .DisplayFormatString(DateTimePattern.Get(), FormatType.DateTime);

            GridColumn lastHireVirtualTerminalColumn = GridControlHelper.CreateColumn("LastHireVirtualTerminalID", 10)
                                                             .Caption(this.GridColumnLastHireVirtualTerminalCaption)
                                                             .Width(50)
                                                             .RepositoryItem(this._terminalRepositoryItem);

            lastHireVirtualTerminalColumn.FilterMode = ColumnFilterMode.DisplayText;

            // The hire columns are built first and added here in display order, after type and the
            // optional group column and before Description.
            this.AddColumnToGrid(hireStatusColumn);
            this.AddColumnToGrid(hiredByIDColumn);
            this.AddColumnToGrid(returnedByIDColumn);
            this.AddColumnToGrid(this._lastHireStatusChangeDateTime);
            this.AddColumnToGrid(lastHireVirtualTerminalColumn);
            this.AddColumnToGrid(GridControlHelper.CreateColumn("Description", 11).Caption(this.GridColumnDescriptionCaption).Width(225));
        }

        /// <summary>
        /// Runs the base handling first, then overrides the text only for the
        /// last-hire-status-change column.
        /// </summary>
        protected override void OnGridViewCustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            base.OnGridViewCustomColumnDisplayText(sender, e);

            // Rows whose list source index equals int.MinValue are left as the base set them.
            if (e.Column == this._lastHireStatusChangeDateTime && e.ListSourceRowIndex != int.MinValue)
            {
                // A boxed DateTime passes this test and keeps its formatted text. A null value
                // fails it, so the cell shows GridColumnLastHireStatusChangeDateTimeNullText
                // instead of being blank.
                if (!(e.Value is DateTime?))
                {
                    e.DisplayText = this.GridColumnLastHireStatusChangeDateTimeNullText;
                }
            }
        }

        #region IAccessUserAssetListView Members

        public string GridColumnSerialNumberCaption { get; set; }

        public string GridColumnGroupCaption { get; set; }

        public string GridColumnRepositoryColumnNameCaption { get; set; }

        public string GridColumnGroupNullText { get; set; }

        public string GridColumnPersonNullText { get; set; }

        public string GridColumnTypeCaption { get; set; }

        public string GridColumnTypeNullText { get; set; }

        public string GridColumnHireStatusCaption { get; set; }

        public string GridColumnHiredByCaption { get; set; }

        public string GridColumnReturnedByCaption { get; set; }

        public string GridColumnLastHireStatusChangeDateTimeCaption { get; set; }

        public string GridColumnLastHireStatusChangeDateTimeNullText { get; set; }

        public string GridColumnLastHireVirtualTerminalCaption { get; set; }

        public string GridColumnLastHireVirtualTerminalNullText { get; set; }

        /// <summary>
        /// Each recognised command code updates both of its items, using IsEnabled and IsVisible of
        /// the given state. Command code 1 is deliberately ignored, and every other code falls back
        /// to the base handling.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case (int)ClientCommands.ShowAuthorizedUsers:
                    this._toolbarItemAllowedUsers.Enabled = this.IsEnabled(commandState);
                    this._toolbarItemAllowedUsers.Visibility = this.IsVisible(commandState);
                    this._popupMenuItemAllowedUsers.Enabled = this.IsEnabled(commandState);
                    this._popupMenuItemAllowedUsers.Visibility = this.IsVisible(commandState);
                    break;
                case (int)RacsCommands.EditHireDetails:
                    this._toolbarItemEditHireDetails.Enabled = this.IsEnabled(commandState);
                    this._popupMenuItemEditHireDetails.Enabled = this.IsEnabled(commandState);
                    this._toolbarItemEditHireDetails.Visibility = this.IsVisible(commandState);
                    this._popupMenuItemEditHireDetails.Visibility = this.IsVisible(commandState);
                    break;
                case (int)ClientCommands.FindUsers:
                    this._popupMenuItemFindUsers.Enabled = this.IsEnabled(commandState);
                    this._popupMenuItemFindUsers.Visibility = this.IsVisible(commandState);
                    this._toolbarItemFindUsers.Enabled = this.IsEnabled(commandState);
                    this._toolbarItemFindUsers.Visibility = this.IsVisible(commandState);
                    break;
                case (int)RacsCommands.PosSynchronize:
                    this._toolbarItemSynchronize.Enabled = this.IsEnabled(commandState);
                    this._toolbarItemSynchronize.Visibility = this.IsVisible(commandState);
                    this._popupMenuItemSynchronize.Enabled = this.IsEnabled(commandState);
                    this._popupMenuItemSynchronize.Visibility = this.IsVisible(commandState);
                    break;
                case 1:
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        public override object GetSelectedRowId()
        {
            // Returns the boxed ID of the focused asset. When nothing is focused, or the focused
            // row is not an AccessUserAsset, it returns the boxed integer -7000.
            return (this.FocusedRow is AccessUserAsset focusedRowAsAsset) ? (object)focusedRowAsAsset.ID : -7000;
        }

        /// <summary>
        /// Swaps the row with the same ID for the given object at the same index, so the row keeps
        /// its position in the list. An ID that is not in the list changes nothing.
        /// </summary>
        public override void UpdateSelectedRow(object data)
        {
            // Anything that is not an AccessUserAsset, including null, is rejected before any work
            // is done.
            if (!(data is AccessUserAsset accessUserAsset))
            {
                throw new ArgumentException("Invalid param type", "data");
            }

            // Changes to the bound collection are made on the control's UI thread. Invoke blocks
            // until Proceed has finished there.
            if (this.InvokeRequired)
            {
                this.Invoke(new Action(Proceed));
            }
            else
            {
                Proceed();
            }

            void Proceed()
            {
                // SingleOrDefault throws if two rows share the ID, and it needs FillControls to
                // have created the collection first.
                AccessUserAsset focusedAsset = this._accessUserAssetCollection.SingleOrDefault(asset => asset.ID == accessUserAsset.ID);
                if (focusedAsset != null)
                {
                    int index = this._accessUserAssetCollection.IndexOf(focusedAsset);
                    this._accessUserAssetCollection[index] = accessUserAsset;
                }
            }
        }

        /// <summary>
        /// Appends the asset to the bound collection and then calls MoveLast. Non-asset input
        /// throws before the collection is touched.
        /// </summary>
        public override void AddRowAndSelectIt(object data)
        {
            if (!(data is AccessUserAsset))
            {
                throw new ArgumentException("Invalid param type", "data");
            }

            this._accessUserAssetCollection.Add(data as AccessUserAsset);
            this.MoveLast();
        }

        public override void RemoveSelectedRow()
        {
            // If the focused row is not an asset, the as-cast passes null to Remove.
            this._accessUserAssetCollection.Remove(this.FocusedRow as AccessUserAsset);
        }

        /// <summary>
        /// Marks the focused asset as Deleted but leaves it in the list. ResetBindings is then
        /// called so the grid reads the changed state again.
        /// </summary>
        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            (this.FocusedRow as AccessUserAsset).State = (byte)RacsObjectStatus.Deleted;
            this._accessUserAssetCollection.ResetBindings();
        }

        #endregion



        /// <summary>
        /// Hides the base property with a typed version. The getter casts explicitly, so a base
        /// handler of another type throws InvalidCastException, while null stays null.
        /// </summary>
        public new IAccessUserAssetListViewEvents EventsHandler
        {
            get { return (IAccessUserAssetListViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        /// <summary>
        /// Wraps a new list built from the array and binds it as the grid data source, replacing
        /// any earlier collection. A null array throws from ToList.
        /// </summary>
        public void FillControls(AccessUserAsset[] accessUserAssets)
        {
            this._accessUserAssetCollection = new AccessUserAssetCollection(accessUserAssets.ToList());
            base.DataSource = this._accessUserAssetCollection;
        }

        public void FillAssetTypes(IList<AccessUserAssetType> assetTypes)
        {
            this._typeRepositoryItem.DataSource = assetTypes;
            // Binds the first dropdown column of the type editor to the DisplayName of each asset
            // type.
            this._typeRepositoryItem.Columns[0].FieldName = "DisplayName";
        }

        public void FillGroups(IList<AccessUserGroup> groups)
        {
            this._groupRepositoryItem.DataSource = groups;
        }

        public void FillPersons(IList<AccessUserPerson> persons)
        {
            this._personRepositoryItem.DataSource = persons;
        }

        /// <summary>
        /// Clears the old items first so that repeated calls do not duplicate statuses. Item values
        /// are typed as byte, and HTML drawing is turned on for their text.
        /// </summary>
        public void FillStatuses(IList<ListItem> statuses)
        {
            this._statusRepositoryItem.Items.Clear();
            this._statusRepositoryItem.AllowHtmlDraw = DefaultBoolean.True;
            this._statusRepositoryItem.AddItemsFromListItems(statuses, typeof(byte), true);
        }

        public void FillVirtualTerminals(List<VirtualTerminal> virtualTerminals)
        {
            this._terminalRepositoryItem.DataSource = virtualTerminals;
        }

        #region IAccessUserAssetListViewEvents Members

        /// <summary>
        /// Each On...Command method passes the call to the events handler, and does nothing if no
        /// handler is set.
        /// </summary>
        public void OnTestCommand()
        {
            this.EventsHandler?.OnTestCommand();
        }

        public void OnShowAllowedUsersCommand()
        {
            this.EventsHandler?.OnShowAllowedUsersCommand();
        }

        public void OnSynchronizeCommand()
        {
            this.EventsHandler?.OnSynchronizeCommand();
        }

        public void OnShowUsersLocationCommand()
        {
            this.EventsHandler?.OnShowUsersLocationCommand();
        }

        public void OnEditHireDetailsCommand()
        {
            this.EventsHandler?.OnEditHireDetailsCommand();
        }

        /// <summary>
        /// Write-only property that sets the group editor's null text. It competes with the
        /// GridColumnGroupNullText applied in InitGridColumns, and whichever runs later wins.
        /// </summary>
        public string NoneText
        {
            set
            {
                this._groupRepositoryItem.NullText = value;
            }
        }

        /// <summary>
        /// The chained assignment gives the toolbar button and the popup item the same caption. The
        /// setters that follow do the same for their commands.
        /// </summary>
        public string AuthorizedUsersBtnCaption
        {
            set
            {
                ((BarItem)this._toolbarItemAllowedUsers).Caption = this._popupMenuItemAllowedUsers.Caption = value;
            }
        }

        public string SynchronizeBtnCaption
        {
            set
            {
                ((BarItem)this._toolbarItemSynchronize).Caption = this._popupMenuItemSynchronize.Caption = value;
            }
        }

        public string FindUsersBtnCaption
        {
            set
            {
                ((BarItem)this._toolbarItemFindUsers).Caption = this._popupMenuItemFindUsers.Caption = value;
            }
        }

        public string EditHireDetialsBtnCaption
        {
            set
            {
                ((BarItem)this._toolbarItemEditHireDetails).Caption = this._popupMenuItemEditHireDetails.Caption = value;
            }
        }

        #endregion

        /// <summary>
        /// Disposes the components container created in InitializeComponent, then lets the base
        /// class release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets up the minimal designer state: a components container and font-based auto scaling.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
    }
}
