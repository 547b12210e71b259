/*
 * Shows a grid of access-right records and offers toolbar and context-menu commands to add a
 * record based on another and to assign a right to a credential, person, asset or group. The
 * constructor builds each bar item, and OnViewLoaded wires the add-based-on clicks.
 * InitGridColumns builds the columns and the combo and date editors that FillTypes and FillTargets
 * later fill. Button clicks and command states flow both ways: clicks go out through
 * EventsHandler, and SetCommandState maps command codes back onto paired toolbar and popup items.
 * Row edits work on the AccessRightsCollection that FillControls binds as the data source.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.Data;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.NavigationView.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Presentation.Components.Helpers;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Infrastructure.Utils;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using Dratara.Domain.EventLog.Entities;
using Dratara.Racs.Application.Presenters.QueryParameters;
using Dratara.Racs.Domain.MainModule.Dto.Enums;
using Dratara.Racs.Domain.MainModule.Entities.AttendanceByCollection;
using Dratara.Racs.Domain.MainModule.Entities.SchedulesByCollection;
using Dratara.Racs.Domain.MainModule.Enums;
using Dratara.Domain.Presentation.Entities;
using Dratara.Racs.Application.Views.StandardView.MainModule;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// View to list Access Rights. 
    /// </summary>
    public class AccessRightsListView : ListView, IAccessRightsListView
    {
        #region Fields

        /// <summary>
        /// SetCommandState compares these codes with ICommand.CommandCode to decide which bar items
        /// a state change touches. Any code not listed here goes to the base view's handling.
        /// </summary>
        private const int SkippedCommandCode = 1;
        private const int RefreshDataCommandCode = 3;
        private const int ShowDetailsCommandCode = 8;
        private const int AssignToCredentialsCommandCode = 2161;
        private const int AssignToPersonsCommandCode = 2162;
        private const int AssignToAssetsCommandCode = 2226;
        private const int AssignToGroupsCommandCode = 2227;

        /// <summary>
        /// ShowSelectedRowInfoDeletedByAnotherUser writes this value into the focused row's State.
        /// </summary>
        private const byte DeletedByAnotherUserState = 4;

        /// <summary>
        /// This collection is bound as the grid's DataSource. Each row method (update, add, remove,
        /// reset) works on it, so FillControls must run before any of them.
        /// </summary>
        private AccessRightsCollection _accessRightsCollection;

        #region BarItems
        /// <summary>
        /// The same assign submenu exists twice, once on the list toolbar and once in the popup
        /// menu. Each has its own four child buttons, which share click handlers.
        /// </summary>
        private BarSubItem _toolbarMenuAssignAccessRights;
        private BarSubItem _popupMenuAssignAccessRights;
        #endregion

        #region RepositoryItems
        /// <summary>
        /// These combo editors are created in InitGridColumns and filled by FillTypes and
        /// FillTargets. Calling the fill methods before the columns exist dereferences null.
        /// </summary>
        private RepositoryItemImageComboBox _typeRepositoryItem;
        private RepositoryItemImageComboBox _targetRepositoryItem;
        #endregion

        #region AddBaseOn Bar Items
        /// <summary>
        /// Each command has a toolbar button and a popup item. Every enable, visibility and caption
        /// change in this class sets both, so the two menus stay in step.
        /// </summary>
        private BarButtonItem _toolbarItemAddBaseOn;
        private BarItem _popupMenuItemAddBaseOn;
        #endregion

        #region AssignToCredentials Bar Items
        private BarButtonItem _toolbarItemAssignToCredential;
        private BarItem _popupMenuItemAssignToCredential;
        #endregion

        #region AssignToPerson Bar Items
        private BarButtonItem _toolbarItemAssignToPerson;
        private BarItem _popupMenuItemAssignToPerson;
        #endregion

        #region AssignToAsset Bar Items
        private BarButtonItem _toolbarItemAssignToAsset;
        private BarItem _popupMenuItemAssignToAsset;
        #endregion

        #region AssignToGroup Bar Items
        private BarButtonItem _toolbarItemAssignToGroup;
        private BarItem _popupMenuItemAssignToGroup;
        #endregion

        private IContainer components;

        #endregion

        #region Constructors

        /// <summary> 
        /// Constructor to initialize the UI components 
        /// </summary>
        public AccessRightsListView()
        {
            // This must run first so that components exists before the bar items are built.
            // Dispose releases that container.
            InitializeComponent();

            // The add-based-on items are created here but get their click handlers only in
            // OnViewLoaded. Until the view loads, clicking them does nothing.
            CreateAddBaseOnItem();
            CreateToolbarAssignAccessRights();
            CreatePopupAssignAccessRights();
        }

        #endregion

        #region Privates Methods

        #region AddBaseOnButton

        private void CreateAddBaseOnItem()
        {
            // The item goes into group 1 of the list toolbar with no image source. Its SVG image
            // is set right after from the system image service.
            _toolbarItemAddBaseOn = ListControlToolbar.AddBarButton
            (
                 "toolbarItemAddBaseOn",
                 caption: "Add base on",
                 groupIndex: 1,
                 imageSource: default,
                 beginGroup: false,
                 barItemLinkAlignment: BarItemLinkAlignment.Default
             );

            // The toolbar button and the popup item both take the "copy" image from the service,
            // so they look the same.
            _toolbarItemAddBaseOn.ImageOptions.SvgImage = SystemImageService["copy"];

            // The popup counterpart goes in the same group index, 1, as the toolbar button.
            _popupMenuItemAddBaseOn = AddBarItemToPopUpMenu("popupMenuItemAddBaseOn", caption: "Add base on", groupIndex: 1);
            _popupMenuItemAddBaseOn.ImageOptions.SvgImage = SystemImageService["copy"];
        }

        #endregion

        #region AssignAccessRights

        private void CreateToolbarAssignAccessRights()
        {
            // The submenu icon comes from the system command image for assigning access rights.
            // Each child button gets its own image through SetSvgImage.
            var svgImage = SystemImageService.GetSvgSystemCommandImage(SystemCommandCode.AssignAccessRight);


            // The submenu is placed in group 5 and starts a new visual group. Its children are
            // created on the submenu's own bar manager.
            _toolbarMenuAssignAccessRights = ListControlToolbar.AddBarSubItem("toolbarAssignAccessRights", caption: "Assign Access Right", groupIndex: 5, beginGroup: true);
            _toolbarMenuAssignAccessRights.ImageOptions.SvgImage = svgImage;

            // Each child button subscribes its click handler here, at creation. The add-based-on
            // buttons are different and wait for OnViewLoaded.
            _toolbarItemAssignToCredential = new BarButtonItem(_toolbarMenuAssignAccessRights.Manager, "Assign credential");
            _toolbarItemAssignToCredential.SetSvgImage(RacsSystemObjectCodes.RacsCommandAssignAccessRightToCredential);
            _toolbarItemAssignToCredential.ItemClick += BtnAssignToCredentialItemClick;

            _toolbarItemAssignToAsset = new BarButtonItem(_toolbarMenuAssignAccessRights.Manager, caption: "Assign Asset");
            _toolbarItemAssignToAsset.SetSvgImage(RacsSystemObjectCodes.RacsCommandAssignAccessRightToAsset);
            _toolbarItemAssignToAsset.ItemClick += BtnAssignToAssetItemClick;

            _toolbarItemAssignToPerson = new BarButtonItem(_toolbarMenuAssignAccessRights.Manager, caption: "Assign Person");
            _toolbarItemAssignToPerson.SetSvgImage(RacsSystemObjectCodes.RacsCommandAssignAccessRightToPerson);
            _toolbarItemAssignToPerson.ItemClick += BtnAssignToPersonItemClick;

            _toolbarItemAssignToGroup = new BarButtonItem(_toolbarMenuAssignAccessRights.Manager, caption: "Assign Group");
            _toolbarItemAssignToGroup.SetSvgImage(RacsSystemObjectCodes.RacsCommandAssignAccessRightToGroup);
            _toolbarItemAssignToGroup.ItemClick += BtnAssignToGroupItemClick;


            // The toolbar lists the buttons as credential, group, person, asset. The popup order
            // below differs.
            _toolbarMenuAssignAccessRights.AddItem(_toolbarItemAssignToCredential);
            _toolbarMenuAssignAccessRights.AddItem(_toolbarItemAssignToGroup);
            _toolbarMenuAssignAccessRights.AddItem(_toolbarItemAssignToPerson);
            _toolbarMenuAssignAccessRights.AddItem(_toolbarItemAssignToAsset);
        }

        /// <summary>
        /// Builds a second set of assign buttons for the grid's popup menu. These buttons call the
        /// same click handlers as the toolbar set.
        /// </summary>
        private void CreatePopupAssignAccessRights()
        {
            var svgImage = SystemImageService.GetSvgSystemCommandImage(SystemCommandCode.AssignAccessRight);

            // The popup submenu uses the same group index, 5, and the group break that the toolbar
            // submenu uses.
            _popupMenuAssignAccessRights = AddBarSubItemToPopUpMenu("toolbarAssignAccessRights", caption: "Assign Access Right", groupIndex: 5, beginGroup: true);
            _popupMenuAssignAccessRights.ImageOptions.SvgImage = svgImage;

            _popupMenuItemAssignToCredential = new BarButtonItem(_popupMenuAssignAccessRights.Manager, "Assign credential");
            _popupMenuItemAssignToCredential.SetSvgImage(RacsSystemObjectCodes.RacsCommandAssignAccessRightToCredential);
            _popupMenuItemAssignToCredential.ItemClick += BtnAssignToCredentialItemClick;

            _popupMenuItemAssignToPerson = new BarButtonItem(_popupMenuAssignAccessRights.Manager, caption: "Assign Person");
            _popupMenuItemAssignToPerson.SetSvgImage(RacsSystemObjectCodes.RacsCommandAssignAccessRightToPerson);
            _popupMenuItemAssignToPerson.ItemClick += BtnAssignToPersonItemClick;

            _popupMenuItemAssignToAsset = new BarButtonItem(_popupMenuAssignAccessRights.Manager, caption: "Assign Asset");
            _popupMenuItemAssignToAsset.SetSvgImage(RacsSystemObjectCodes.RacsCommandAssignAccessRightToAsset);
            _popupMenuItemAssignToAsset.ItemClick += BtnAssignToAssetItemClick;

            _popupMenuItemAssignToGroup = new BarButtonItem(_popupMenuAssignAccessRights.Manager, caption: "Assign Group");
            _popupMenuItemAssignToGroup.SetSvgImage(RacsSystemObjectCodes.RacsCommandAssignAccessRightToGroup);
            _popupMenuItemAssignToGroup.ItemClick += BtnAssignToGroupItemClick;


            // The popup lists the buttons as credential, person, asset, group.
            _popupMenuAssignAccessRights.AddItem(_popupMenuItemAssignToCredential);
            _popupMenuAssignAccessRights.AddItem(_popupMenuItemAssignToPerson);
            _popupMenuAssignAccessRights.AddItem(_popupMenuItemAssignToAsset);
            _popupMenuAssignAccessRights.AddItem(_popupMenuItemAssignToGroup);
        }

        #endregion

        /// <summary>
        /// This method is called for initializing after the view is loaded
        /// </summary>
        protected override void OnViewLoaded()
        {
            // The base load runs first, and only then are the add-based-on click handlers
            // attached. Calling OnViewLoaded twice would attach them twice and fire the command
            // twice per click.
            base.OnViewLoaded();
            // Both the toolbar and the popup item route to the same handler, so either one raises
            // OnAddBaseOnCommand once per click.
            _toolbarItemAddBaseOn.ItemClick += BtnAddBaseOnItemClick;
            _popupMenuItemAddBaseOn.ItemClick += BtnAddBaseOnItemClick;
        }

        /// <summary>
        /// Each click handler ignores its sender and arguments and forwards to the matching public
        /// On...Command method. That method passes the call on to EventsHandler.
        /// </summary>
        private void BtnAddBaseOnItemClick(object sender, ItemClickEventArgs e)
        {
            OnAddBaseOnCommand();
        }
        private void BtnAssignToCredentialItemClick(object sender, ItemClickEventArgs e)
        {
            OnAssignToCredentialsCommand();
        }
        private void BtnAssignToPersonItemClick(object sender, ItemClickEventArgs e)
        {
            OnAssignToPersonCommand();
        }
        private void BtnAssignToAssetItemClick(object sender, ItemClickEventArgs e)
        {
            OnAssignToAssetCommand();
        }
        private void BtnAssignToGroupItemClick(object sender, ItemClickEventArgs e)
        {
            OnAssignToGroupCommand();
        }


        /// <summary>
        /// Creates all grid columns to be displayed in the grid control and adds them onto the grid.
        /// This method is called after the view is loaded.
        /// </summary>
        protected override void InitGridColumns()
        {
            #region ID
            // Columns bind by field name and take a running index from 1 to 12. The caption
            // properties below must be set before this method runs, or the headers are created
            // with null captions.
            AddColumnToGrid(GridControlHelper
                .CreateColumn("ID", 1, false).Width(50));
            #endregion
            #region Name
            AddColumnToGrid(GridControlHelper
                .CreateColumn("Name", 2, false).Caption(GridColumnNameCaption).Width(150));
            #endregion
            #region Enable
            AddColumnToGrid(GridControlHelper
                .CreateColumn("Enable", 3, false).Caption(GridColumnEnableCaption).Width(75));
            #endregion
            #region Type

            // The Type and Target columns show values through image combo editors with no null
            // text. A cell shows an entry's name only after FillTypes or FillTargets adds an item
            // whose value equals the cell value.
            _typeRepositoryItem = RepositoryItemHelper.CreateItemImageComboBox(null);

            AddColumnToGrid(GridControlHelper
                .CreateColumn("Type", 4, false).Caption(GridColumnTypeCaption).Width(75).RepositoryItem(_typeRepositoryItem));
            #endregion
            #region Target
            _targetRepositoryItem = RepositoryItemHelper.CreateItemImageComboBox(null);

            AddColumnToGrid(GridControlHelper
                .CreateColumn("Target", 5, false).Caption(GridColumnTargetCaption).Width(75).RepositoryItem(_targetRepositoryItem));
            #endregion
            #region Function
            AddColumnToGrid(GridControlHelper
                .CreateColumn("FunctionOrFunctionGroupDisplayName", 6, false).Caption(GridColumnFunctionCaption).Width(100));
            #endregion
            #region IncludeAuthorizationForAllRules
            AddColumnToGrid(GridControlHelper
                .CreateColumn("IncludeAllAuthorizations", 7, false).Caption(GridColumnIncludeAuthorizationForAllRulesCaption).Width(75));
            #endregion
            #region IncludeAuthorizationForAllAccessPoints
            AddColumnToGrid(GridControlHelper
                .CreateColumn("IncludeAuthorizationForAllAccessPoints", 8, false).Caption(GridColumnIncludeAuthorizationForAllAccessPointsCaption).Width(75));
            #endregion
            #region IncludeAuthorizationForAllFunctionParameters
            AddColumnToGrid(GridControlHelper
                .CreateColumn("IncludeAuthorizationForAllFunctionParameters", 9, false).Caption(GridColumnIncludeAuthorizationForAllFunctionParametersCaption).Width(75));
            #endregion
            #region ActivationTime
            // Both date editors are built from the null-text properties, so those properties must
            // be set before the columns are created. The columns then format times with the
            // general "g" date-time pattern.
            _activationTimeRepositoryItem = RepositoryItemHelper.CreateDateEdit(GridColumnActivationTimeNullText);
            _expiryTimeRepositoryItem = RepositoryItemHelper.CreateDateEdit(GridColumnExpiryTimeNullText);

            AddColumnToGrid(GridControlHelper
                .CreateColumn("ActivationTime", 10, false).HeaderHAlignment(DevExpress.Utils.HorzAlignment.Center).HeaderWordWrap(DevExpress.Utils.WordWrap.Wrap).Caption(GridColumnActivationTimeCaption).Width(75).DisplayFormatString("g", DevExpress.Utils.FormatType.DateTime).RepositoryItem(_activationTimeRepositoryItem));
            #endregion
            #region ExpiryTime
            AddColumnToGrid(GridControlHelper
                .CreateColumn("ExpiryTime", 11, false).HeaderHAlignment(DevExpress.Utils.HorzAlignment.Center).HeaderWordWrap(DevExpress.Utils.WordWrap.Wrap).Caption(GridColumnExpiryTimeCaption).Width(75).DisplayFormatString("g", DevExpress.Utils.FormatType.DateTime).RepositoryItem(_expiryTimeRepositoryItem));
            #endregion
            #region Description
            AddColumnToGrid(GridControlHelper
                .CreateColumn("Description", 12, false).Caption(GridColumnDescriptionCaption).Width(100));
            #endregion

            // The ID column is added first, so the grid sorts rows by ascending ID by default.
            gridView.Columns[0].SortOrder = ColumnSortOrder.Ascending;
        }

        /// <summary>
        /// Called when a row that represents an empty row is selected
        /// </summary>
        protected override void OnEmptyRowSelected()
        {
        }

        /// <summary>
        /// Sets the command state of the passed command
        /// </summary>
        /// <param name="command">The command that must be set</param>
        /// <param name="commandState">The command state to be set</param>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // The command's code chooses which bar items follow the new state. The IsEnabled and
            // IsVisible helpers turn one CommandState into both Enabled and Visibility.
            switch (command.CommandCode)
            {
                // The refresh state goes to the base view and is also copied onto both
                // add-based-on items. Those items therefore become enabled and visible together
                // with refresh.
                case RefreshDataCommandCode:
                    base.SetCommandState(command, commandState);
                    _toolbarItemAddBaseOn.Enabled = IsEnabled(commandState);
                    _toolbarItemAddBaseOn.Visibility = IsVisible(commandState);

                    _popupMenuItemAddBaseOn.Enabled = IsEnabled(commandState);
                    _popupMenuItemAddBaseOn.Visibility = IsVisible(commandState);
                    break;
                // The show-details state goes only to the add-based-on items here. The base view
                // does not receive it.
                case ShowDetailsCommandCode:
                    _toolbarItemAddBaseOn.Enabled = IsEnabled(commandState);
                    _toolbarItemAddBaseOn.Visibility = IsVisible(commandState);

                    _popupMenuItemAddBaseOn.Enabled = IsEnabled(commandState);
                    _popupMenuItemAddBaseOn.Visibility = IsVisible(commandState);
                    break;
                // Each assign code is routed to a virtual per-target method. A subclass can
                // override how that target's two items react.
                case AssignToCredentialsCommandCode:
                    AssignToCredentialsSetEnablement(commandState);
                    break;
                case AssignToPersonsCommandCode:
                    AssignToPersonSetEnablement(commandState);
                    break;
                case AssignToAssetsCommandCode:
                    AssignToAssetSetEnablement(commandState);
                    break;
                case AssignToGroupsCommandCode:
                    AssignToGroupSetEnablement(commandState);
                    break;
                // Commands with this code are dropped, and no bar item changes.
                case SkippedCommandCode:
                    break;
                // Every code not handled above falls through to the base ListView behaviour.
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        /// <summary>
        /// Sets the toolbar item and the popup item from the same state. For example, a state for
        /// which IsEnabled returns false disables both.
        /// </summary>
        protected virtual void AssignToCredentialsSetEnablement(CommandState commandState)
        {
            _toolbarItemAssignToCredential.Enabled = IsEnabled(commandState);
            _toolbarItemAssignToCredential.Visibility = IsVisible(commandState);

            _popupMenuItemAssignToCredential.Enabled = IsEnabled(commandState);
            _popupMenuItemAssignToCredential.Visibility = IsVisible(commandState);
        }
        protected virtual void AssignToPersonSetEnablement(CommandState commandState)
        {
            _toolbarItemAssignToPerson.Enabled = IsEnabled(commandState);
            _toolbarItemAssignToPerson.Visibility = IsVisible(commandState);

            _popupMenuItemAssignToPerson.Enabled = IsEnabled(commandState);
            _popupMenuItemAssignToPerson.Visibility = IsVisible(commandState);
        }
        protected virtual void AssignToAssetSetEnablement(CommandState commandState)
        {
            _toolbarItemAssignToAsset.Enabled = IsEnabled(commandState);
            _toolbarItemAssignToAsset.Visibility = IsVisible(commandState);

            _popupMenuItemAssignToAsset.Enabled = IsEnabled(commandState);
            _popupMenuItemAssignToAsset.Visibility = IsVisible(commandState);
        }
        protected virtual void AssignToGroupSetEnablement(CommandState commandState)
        {
            _toolbarItemAssignToGroup.Enabled = IsEnabled(commandState);
            _toolbarItemAssignToGroup.Visibility = IsVisible(commandState);

            _popupMenuItemAssignToGroup.Enabled = IsEnabled(commandState);
            _popupMenuItemAssignToGroup.Visibility = IsVisible(commandState);
        }

        /// <summary>
        /// Takes the entity Id of the currently selected row. To be used in the command handlers ShowEntityDetails in the event handlers.
        /// </summary>
        /// <returns>Entity Id</returns>
        public override object GetSelectedRowId()
        {
            // Only a focused row of type AccessRights gives a real ID.
            if (FocusedRow is AccessRights dto)
            {
                return dto.ID;
            }

            // When no AccessRights row is focused, for example on an empty grid, the method
            // returns the fixed value -7000 instead of an ID.
            return -7000;
        }

        /// <summary>
        /// Updates the currently selected row. The updated row data is passed as a parameter by the handler.
        /// </summary>
        /// <param name="data">Updated row data as passed by the handler</param>
        public override void UpdateSelectedRow(object data)
        {
            // The type check runs before any collection access, so an argument of the wrong type
            // or null is reported as an ArgumentException.
            if (!(data is AccessRights))
                throw new ArgumentException(@"Invalid param type", "data");

            AccessRights accessRights = (data as AccessRights);
            
            // The row is found by matching ID and replaced in place with the new object. Single
            // throws InvalidOperationException if no row has that ID, or if more than one does.
            // Writing through the indexer keeps the row at its position.
            _accessRightsCollection[_accessRightsCollection.IndexOf(_accessRightsCollection
                                .Single(ap => ap.ID == accessRights.ID))] = accessRights;

        }

        /// <summary>
        /// Adds row to the listView and selects it in view. The new row data is passed as a parameter by the handler. 
        /// </summary>
        /// <param name="data">New row data as passed by the handler</param>
        public override void AddRowAndSelectIt(object data)
        {
            // The same type check as in UpdateSelectedRow applies, so null or a foreign type
            // throws before the add.
            if (!(data is AccessRights))
                throw new ArgumentException(@"Invalid param type", "data");

            // The new record goes to the end of the bound collection.
            _accessRightsCollection.Add(data as AccessRights);
            // MoveLast then focuses the last grid row, which should be the record just added.
            MoveLast();
        }

        /// <summary>
        /// This method is called after row deletion from the view (marking it for delete). 
        /// Currently selected row in the detailed query result grid is removed by this method. 
        /// </summary>
        public override void RemoveSelectedRow()
        {
            // The focused row is removed by reference. A focused row that is not AccessRights is
            // passed on as null.
            _accessRightsCollection.Remove(FocusedRow as AccessRights);
        }

        /// <summary>
        /// Shows info for the currently selected row indicating that it was deleted by another user and the changes are discarded. 
        /// This method is called from the handler, caused by purge operation deleting the marked row by the another user. 
        /// </summary>
        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            (FocusedRow as AccessRights).State = DeletedByAnotherUserState;
            // The row's State changes in place, so the bindings are reset to make the grid redraw
            // that row in its new state.
            _accessRightsCollection.ResetBindings();
        }

        protected override void Dispose(bool disposing)
        {
            // The container made in InitializeComponent is disposed only when disposing
            // explicitly. The base view's dispose always runs afterwards.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
        #endregion

        #region IAccessRightsListView Members
        /// <summary>
        /// Gets or sets the events handler.
        /// </summary>
        public IAccessRightsListViewEvents EventsHandler
        {
            // The base handler is stored untyped and cast back on read. A handler of another type
            // set through the base class would throw InvalidCastException here.
            get { return (IAccessRightsListViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        /// <summary>
        /// Fills the grid and other UI Controls with the passed access rights data
        /// </summary>
        /// <param name="accessRightss">Data used to fill the grid and UI controls</param>
        public void FillControls(AccessRights[] accessRightss)
        {
            // Every call builds a new collection from a copy of the array, so any earlier
            // collection and its edits are replaced. A null array throws from ToList.
            _accessRightsCollection = new AccessRightsCollection(accessRightss.ToList());
            // Setting DataSource rebinds the grid to the new collection.
            DataSource = _accessRightsCollection;
        }

        /// <summary>
        /// The list is cleared first, so repeated calls replace the entries rather than add to
        /// them. Each ListItem.Value must parse as an int, or int.Parse throws FormatException or
        /// OverflowException.
        /// </summary>
        public void FillTypes(IList<ListItem> rightsTypes)
        {
            _typeRepositoryItem.Items.Clear();
            foreach (ListItem eachItem in rightsTypes)
            {
                // An item with Name "X" and Value "2" shows "X" in any Type cell holding int 2.
                // The image index -1 means no image is shown.
                _typeRepositoryItem.Items.Add(new ImageComboBoxItem(eachItem.Name, int.Parse(eachItem.Value), -1));
            }
        }
        public void FillTargets(IList<ListItem> targets)
        {
            _targetRepositoryItem.Items.Clear();
            foreach (ListItem eachItem in targets)
            {
                // Target values are parsed as byte, so a Value of "5" matches cells holding byte
                // 5. A value such as "300" throws OverflowException.
                _targetRepositoryItem.Items.Add(new ImageComboBoxItem(eachItem.Name, byte.Parse(eachItem.Value), -1));
            }
        }

        /// <summary>
        /// Enable Assign To Credentials Button
        /// </summary>
        public void EnableAssignToCredentialsButton()
        {
            // These methods set Enabled on both copies of a button directly, without going through
            // SetCommandState, and leave Visibility unchanged. Each also sets the popup item's Tag
            // to true.
            _toolbarItemAssignToCredential.Enabled = true;
            _popupMenuItemAssignToCredential.Enabled = true;
            _popupMenuItemAssignToCredential.Tag = true;
        }

        /// <summary>
        /// Disable Assign To Credentials Button
        /// </summary>
        public void DisableAssignToCredentialsButton()
        {
            _toolbarItemAssignToCredential.Enabled = false;
            _popupMenuItemAssignToCredential.Enabled = false;
            _popupMenuItemAssignToCredential.Tag = true;
        }
        /// <summary>
        /// Enable To Person Button
        /// </summary>
        public void EnableAssignToPersonsButton()
        {
            _toolbarItemAssignToPerson.Enabled = true;
            _popupMenuItemAssignToPerson.Enabled = true;
            _popupMenuItemAssignToPerson.Tag = true;
        }

        /// <summary>
        /// Disable To Person Button
        /// </summary>
        public void DisableAssignToPersonsButton()
        {
            _toolbarItemAssignToPerson.Enabled = false;
            _popupMenuItemAssignToPerson.Enabled = false;
            _popupMenuItemAssignToPerson.Tag = true;
        }
        /// <summary>
        /// Enable Assign To Asset Button
        /// </summary>
        public void EnableAssignToAssetsButton()
        {
            _toolbarItemAssignToAsset.Enabled = true;
            _popupMenuItemAssignToAsset.Enabled = true;
            _popupMenuItemAssignToAsset.Tag = true;
        }

        /// <summary>
        /// Disable Assign To Asset Button
        /// </summary>
        public void DisableAssignToAssetsButton()
        {
            _toolbarItemAssignToAsset.Enabled = false;
            _popupMenuItemAssignToAsset.Enabled = false;
            _popupMenuItemAssignToAsset.Tag = true;
        }
        /// <summary>
        /// Enable AssignToGroup Button
        /// </summary>
        public void EnableAssignToGroupsButton()
        {
            _toolbarItemAssignToGroup.Enabled = true;
            _popupMenuItemAssignToGroup.Enabled = true;
            _popupMenuItemAssignToGroup.Tag = true;
        }

        /// <summary>
        /// Disable Assign Access Right To Group Button
        /// </summary>
        public void DisableAssignToGroupsButton()
        {
            _toolbarItemAssignToGroup.Enabled = false;
            _popupMenuItemAssignToGroup.Enabled = false;
            _popupMenuItemAssignToGroup.Tag = true;
        }
        #endregion

        #region IView Members

        public void OnTestCommand()
        {
            // Each On...Command method forwards to the events handler. When no handler is set, the
            // null-conditional call does nothing.
            EventsHandler?.OnTestCommand();
        }
        /// <summary>
        /// AddBaseOn button click event handler
        /// </summary>
        public void OnAddBaseOnCommand()
        {
            EventsHandler?.OnAddBaseOnCommand();
        }

        /// <summary>
        /// AssignToCredentials button click event handler
        /// </summary>
        public void OnAssignToCredentialsCommand()
        {
            EventsHandler?.OnAssignToCredentialsCommand();
        }
        /// <summary>
        /// AssignToPerson button click event handler
        /// </summary>
        public void OnAssignToPersonCommand()
        {
            EventsHandler?.OnAssignToPersonCommand();
        }
        /// <summary>
        /// Assigns to asset
        /// </summary>
        public void OnAssignToAssetCommand()
        {
            EventsHandler?.OnAssignToAssetCommand();
        }
        /// <summary>
        /// AssignToGroup button click event handler
        /// </summary>
        public void OnAssignToGroupCommand()
        {
            EventsHandler?.OnAssignToGroupCommand();
        }
        /// <summary>
        /// Sets the button add based on text
        /// </summary>
        public string ButtonAddBaseOnText
        {
            set
            {
                // The chained assignment gives the popup item and the toolbar button the same
                // caption. Each caption property is write-only.
                _popupMenuItemAddBaseOn.Caption = _toolbarItemAddBaseOn.Caption = value;
            }
        }

        /// <summary>
        /// Sets the button AssignToCredentials text
        /// </summary>
        public string ButtonAssignToCredentialsText
        {
            set
            {
                _popupMenuItemAssignToCredential.Caption = _toolbarItemAssignToCredential.Caption = value;
            }
        }
        /// <summary>
        /// Sets the button AssignToPerson text
        /// </summary>
        public string ButtonAssignToPersonsText
        {
            set
            {
                _popupMenuItemAssignToPerson.Caption = _toolbarItemAssignToPerson.Caption = value;
            }
        }
        /// <summary>
        /// Sets the button AssignToAsset text
        /// </summary>
        public string ButtonAssignToAssetsText
        {
            set
            {
                _popupMenuItemAssignToAsset.Caption = _toolbarItemAssignToAsset.Caption = value;
            }
        }
        /// <summary>
        /// Sets the button AssignToGroup text
        /// </summary>
        public string ButtonAssignToGroupsText
        {
            set
            {
                _popupMenuItemAssignToGroup.Caption = _toolbarItemAssignToGroup.Caption = value;
            }
        }

        /// <summary>
        /// Renames both assign submenus, the toolbar one and the popup one, at the same time.
        /// </summary>
        public string ButtonAssignAccessRightText
        {
            set
            {
                _popupMenuAssignAccessRights.Caption = _toolbarMenuAssignAccessRights.Caption = value;
            }
        }

        /// <summary>
        /// These caption and null-text properties are read only when InitGridColumns builds the
        /// columns. Setting them afterwards does not change existing headers or editors.
        /// </summary>
        public string GridColumnEnableCaption { get; set; }

        public string GridColumnTypeCaption { get; set; }

        public string GridColumnFunctionCaption { get; set; }

        public string GridColumnFunctionGroupCaption { get; set; }

        public string GridColumnTargetCaption { get; set; }

        public string GridColumnActivationTimeCaption { get; set; }

        public string GridColumnExpiryTimeCaption { get; set; }

        public string GridColumnActivationTimeNullText { get; set; }

        public string GridColumnExpiryTimeNullText { get; set; }


        public string GridColumnIncludeAuthorizationForAllRulesCaption { get; set; }

        public string GridColumnIncludeAuthorizationForAllAccessPointsCaption { get; set; }

        public string GridColumnIncludeAuthorizationForAllFunctionParametersCaption { get; set; }

        /// <summary>
        /// These date editors are created in InitGridColumns along with the ActivationTime and
        /// ExpiryTime columns.
        /// </summary>
        private RepositoryItemDateEdit _activationTimeRepositoryItem;
        private RepositoryItemDateEdit _expiryTimeRepositoryItem;
        #endregion
    }
}
