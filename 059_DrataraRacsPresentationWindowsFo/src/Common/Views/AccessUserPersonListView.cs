/*
 * Shows access-user persons in a DevExpress grid bound to a collection the caller supplies, and
 * adds person-specific toolbar buttons and popup-menu entries to the inherited list view. The
 * constructor builds lookup editors and the extra bar items, OnViewLoaded attaches their click
 * handlers, and each click goes through an On...Command method to the EventsHandler, which
 * receives it only when one is attached. The caller drives the view back through SetCommandState,
 * which enables or shows each toolbar item together with its popup twin, and through the Fill
 * methods, which supply persons, groups, departments and positions. FillControls must run before
 * any row method, because they all work on the collection it creates, and InitGridColumns must run
 * before HideLastActivityColumns, which uses the columns it creates.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Presentation.Components.Helpers;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Enumerations;
using Dratara.Racs.Domain.MainModule.Helpers;
using Dratara.Racs.Presentation.Utils.Extensions;
using Dratara.Racs.Presentation.Utils.ViewForms;
using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using DevExpress.Xpf.CodeView;
using Dratara.Domain.Common;

namespace Dratara.Racs.Presentation.WindowsForms.Common.Views {
    /// <summary>
    /// Nearly every extra command appears twice, once on the list toolbar and once in the grid's
    /// popup menu, and the members below keep each pair in step for click handling, enablement,
    /// visibility and captions.
    /// </summary>
    public class AccessUserPersonListView : ListView, IAccessUserPersonListView {
        #region Private fields

        /// <summary>
        /// Field name of the unbound, hidden last-activity access-point column built in
        /// InitGridColumns.
        /// </summary>
        private const string LAST_ACTIVITY_POINT_COLUMN_NAME = "LastActivityAccessPointName";

        /// <summary>
        /// Stays null until FillControls runs; UpdateSelectedRow, AddRowAndSelectIt,
        /// AddRowsAndSelectLastAdded, RemoveSelectedRow and RemovePersonFromView all read it, so
        /// calling them earlier throws a NullReferenceException.
        /// </summary>
        private AccessUserPersonCollection _accessUserPersonCollection;
        /// <summary>
        /// Created once in the constructor; FillGroups supplies its rows, and InitGridColumns
        /// attaches it to the GroupID column only when ShouldGenerateGroupColumn is true.
        /// </summary>
        private readonly RepositoryItemLookUpEdit _groupRepositoryItem;
        /// <summary>
        /// Lookup editor for the DepartmentID column; FillDepartments replaces its rows.
        /// </summary>
        private readonly RepositoryItemLookUpEdit _departmentRepositoryItem;
        /// <summary>
        /// Lookup editor for the PositionID column; FillPositions replaces its rows.
        /// </summary>
        private readonly RepositoryItemLookUpEdit _positionRepositoryItem;

        /// <summary>
        /// Each toolbar field below is paired with the popup field after it; both members of a pair
        /// get the same click handler, the same caption setter and, in SetCommandState, the same
        /// state.
        /// </summary>
        private BarButtonItem _toolbarItemShowCreatePersonWizard;
        private BarItem _popupMenuItemShowCreatePersonWizard;

        private BarButtonItem _toolbarItemShowEditPersonWizard;
        private BarItem _popupMenuItemShowEditPersonWizard;

        private BarButtonItem _toolbarItemShowDeletePersonWizard;
        private BarItem _popupMenuItemShowDeletePersonWizard;

        private BarButtonItem _toolbarItemSynchronize;
        private BarItem _popupMenuItemSynchronize;

        private BarButtonItem _toolbarButtonShowUserCardPrintPreview;
        private BarItem _popupMenuShowUserCardPrintPreview;

        private BarButtonItem _toolbarButtonDeletePermanently;
        private BarItem _popupMenuItemDeletePermanently;

        private BarButtonItem _toolbarButtonAssignToGroup;
        private BarItem _popupMenuItemAssignToGroup;

        private BarButtonItem _toolbarButtonShowDeletedPersons;
        private BarItem _popupMenuShowDeletedPersons;

        /// <summary>
        /// The two online-management submenus each hold the create, edit and delete wizard entries.
        /// </summary>
        private BarSubItem _popupMenuOnlineManagement;
        private BarSubItem _toolbarMenuOnlineManagement;

        /// <summary>
        /// The two Reports submenus each hold the general report, the users report and the
        /// selected-user report entries.
        /// </summary>
        private BarSubItem _popupMenuReports;
        private BarSubItem _toolbarMenuReports;

        private BarButtonItem _toolbarButtonShowReport;
        private BarItem _popupMenuShowReport;
        private BarButtonItem _toolbarButtonShowUserDetailedReport;
        private BarItem _popupMenuShowUserDetailedReport;
        private BarButtonItem _toolbarButtonShowSelectedUserDetailedReport;
        private BarItem _popupMenuShowSelectedUserDetailedReport;

        private BarItem _popupMenuFindUsers;
        private BarButtonItem _toolbarButtonFindUsers;

        private BarButtonItem _toolbarItemShowResetCredentialAPB;
        private BarItem _popupMenuItemShowResetCredentialAPB;

        private BarButtonItem _toolbarItemQuickAdd;
        private BarItem _popupMenuQuickAdd;

        /// <summary>
        /// Kept so OnGridViewCustomColumnDisplayText can recognise the column and
        /// HideLastActivityColumns can hide it; assigned only in InitGridColumns.
        /// </summary>
        private GridColumn _lastActivityLoggedOnColumn;
        private GridColumn _lastActivityAccessPointColumn;

        /// <summary>
        /// Set by FillInfoGetter.
        /// </summary>
        private IAccessUserPersonInfoGetter _personInfoGetter;

        /// <summary>
        /// Designer container, disposed in Dispose when disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components;

        #endregion

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        public AccessUserPersonListView() {
            // Runs first because the designer code configures the inherited toolbar, grid and
            // popup menu that the menu-building steps below extend.
            InitializeComponent();

            // Each lookup editor is built from a name field and the ID field, and a visible
            // dropdown column for that name field is added.
            _groupRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit("DisplayName", "ID");
            _groupRepositoryItem.AddColumn("DisplayName");

            _departmentRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit("Name", "ID");
            _departmentRepositoryItem.AddColumn("Name");

            _positionRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit("Name", "ID");
            _positionRepositoryItem.AddColumn("Name");

            // Must follow InitializeComponent, since every builder reads ListControlToolbar or the
            // popup menu set up there.
            CreateAdditionalMenuItems();
        }

        /// <summary>
        /// Defaults to true; when false, InitGridColumns adds no group column and FillGroups
        /// ignores the groups it receives, so set it before either runs.
        /// </summary>
        public bool ShouldGenerateGroupColumn { get; set; } = true;

        #region  Initialize ToolbarButtons  ----------------------


        /// <summary>
        /// Runs once from the constructor; only creates items and images, while clicks are wired
        /// later in OnViewLoaded, apart from the popup wizard entries wired in
        /// CreatePopupShowPersonWizardItem.
        /// </summary>
        private void CreateAdditionalMenuItems() {
            ModifyAddButton();
            CreatePopupMenuQuickAddItem();
            CreateToolbarShowPersonWizardItem();
            CreatePopupShowPersonWizardItem();
            CreateSynchronizeButtonItems();
            CreatePermanentDeletePerson();
            CreateShowAssignSelectedPersonsToGroup();
            CreateToolbarReportsItem();
            CreateShowUserCardPrintPreview();
            CreateFindUsersItem();
            CreateShowDeletedAccessUserPersons();
            CreateShowResetCredentialAPBItem();
        }

        /// <summary>
        /// Turns the inherited Add button into a split drop-down whose menu holds a single Quick
        /// Add entry, so Add keeps its own click while Quick Add is reached from the arrow.
        /// </summary>
        private void ModifyAddButton() {
            ListControlToolbar.btnAdd.ButtonStyle = BarButtonStyle.DropDown;
            PopupMenu pmQuickAdd = new PopupMenu(ListControlToolbar.BarManager);
            _toolbarItemQuickAdd = new BarButtonItem(ListControlToolbar.BarManager, "Quick Add");
            _toolbarItemQuickAdd.ImageOptions.SvgImage = SystemImageService["quick_add"];
            pmQuickAdd.AddItem(_toolbarItemQuickAdd);
            ListControlToolbar.btnAdd.DropDownControl = pmQuickAdd;
        }

        /// <summary>
        /// Adds the popup-menu twin of Quick Add; it shares ToolbarItemQuickAddItemClick with the
        /// toolbar entry.
        /// </summary>
        private void CreatePopupMenuQuickAddItem() {
            _popupMenuQuickAdd = AddBarItemToPopUpMenu("popupMenuQuickAdd", "QuickAdd", 1, null, false);
            _popupMenuQuickAdd.ImageOptions.SvgImage = SystemImageService["quick_add"];
        }

        /// <summary>
        /// Builds the toolbar online-management submenu; its three wizard buttons take their images
        /// from the person system object code combined with the matching wizard value.
        /// </summary>
        private void CreateToolbarShowPersonWizardItem() {            
            _toolbarMenuOnlineManagement = ListControlToolbar.AddBarSubItem("menuOnlineManagement", "Online Management", 4);
            SvgImageSetterExtension.SetSvgImage(_toolbarMenuOnlineManagement, "wizard");

            _toolbarItemShowCreatePersonWizard = new BarButtonItem(_toolbarMenuOnlineManagement.Manager, "Show Add Wizard");
            _toolbarItemShowCreatePersonWizard.SetSvgImage(RacsSystemObjectCodes.AccessUserPerson, (int) AccessUserPersonWizard.AddPerson);

            _toolbarItemShowEditPersonWizard = new BarButtonItem(_toolbarMenuOnlineManagement.Manager, "Show Edit Wizard");
            _toolbarItemShowEditPersonWizard.SetSvgImage(RacsSystemObjectCodes.AccessUserPerson, (int)AccessUserPersonWizard.EditPerson);

            _toolbarItemShowDeletePersonWizard = new BarButtonItem(_toolbarMenuOnlineManagement.Manager, "Show Delete Wizard");
            _toolbarItemShowDeletePersonWizard.SetSvgImage(RacsSystemObjectCodes.AccessUserPerson, (int)AccessUserPersonWizard.DeletePerson);

            _toolbarMenuOnlineManagement.AddItem(_toolbarItemShowCreatePersonWizard);
            _toolbarMenuOnlineManagement.AddItem(_toolbarItemShowEditPersonWizard);
            _toolbarMenuOnlineManagement.AddItem(_toolbarItemShowDeletePersonWizard);
        }

        /// <summary>
        /// Popup twin of the online-management submenu; it fetches the same object-and-wizard
        /// images directly from SystemImageService instead of through the SetSvgImage extension.
        /// </summary>
        private void CreatePopupShowPersonWizardItem() {
            _popupMenuOnlineManagement = base.AddBarSubItemToPopUpMenu("menuOnlineManagement", "Online Management", 5);
            SvgImageSetterExtension.SetSvgImage(_popupMenuOnlineManagement, "wizard");

            _popupMenuItemShowCreatePersonWizard = new BarButtonItem(_popupMenuOnlineManagement.Manager, "Show Add Wizard");
            _popupMenuItemShowCreatePersonWizard.ImageOptions.SvgImage = base.SystemImageService.GetSvgSystemObjectImage((short)RacsSystemObjectCodes.AccessUserPerson, (short)AccessUserPersonWizard.AddPerson);
            // This is the only place the popup create-wizard entry gets a click handler;
            // OnViewLoaded wires only the toolbar create-wizard button.
            _popupMenuItemShowCreatePersonWizard.ItemClick += ToolbarItemShowCreatePersonWizardItemClick;

            _popupMenuItemShowEditPersonWizard = new BarButtonItem(_popupMenuOnlineManagement.Manager, "Show Edit Wizard");
            _popupMenuItemShowEditPersonWizard.ImageOptions.SvgImage = base.SystemImageService.GetSvgSystemObjectImage((short)RacsSystemObjectCodes.AccessUserPerson, (short)AccessUserPersonWizard.EditPerson);
            _popupMenuItemShowEditPersonWizard.ItemClick += ToolbarItemShowEditPersonWizardItemClick;

            _popupMenuItemShowDeletePersonWizard = new BarButtonItem(_popupMenuOnlineManagement.Manager, "Show Delete Wizard");
            _popupMenuItemShowDeletePersonWizard.ImageOptions.SvgImage = base.SystemImageService.GetSvgSystemObjectImage((short)RacsSystemObjectCodes.AccessUserPerson, (short)AccessUserPersonWizard.DeletePerson);
            _popupMenuItemShowDeletePersonWizard.ItemClick += ToolbarItemShowDeletePersonWizardItemClick;

            _popupMenuOnlineManagement.AddItem(_popupMenuItemShowCreatePersonWizard);
            _popupMenuOnlineManagement.AddItem(_popupMenuItemShowEditPersonWizard);
            _popupMenuOnlineManagement.AddItem(_popupMenuItemShowDeletePersonWizard);
        }

        /// <summary>
        /// Synchronize button and popup entry use the RacsCommands.Synchronize image;
        /// SetCommandState later sets their enabled and visible state.
        /// </summary>
        private void CreateSynchronizeButtonItems() {
            _toolbarItemSynchronize = ListControlToolbar.AddBarButton("toolbarItemSynchronize", "Synchronize", 5, null, false);
            _toolbarItemSynchronize.SetSvgImage(RacsCommands.Synchronize);

            _popupMenuItemSynchronize = base.AddBarItemToPopUpMenu("popupMenuItemSynchronize", "Synchronize", 6, null, false);
            _popupMenuItemSynchronize.SetSvgImage(RacsCommands.Synchronize);
        }

        /// <summary>
        /// Permanent delete entries; SetCommandState sets only their enabled state, never their
        /// visibility.
        /// </summary>
        private void CreatePermanentDeletePerson() {            
            _toolbarButtonDeletePermanently = ListControlToolbar.AddBarButton("toolbarItemDeletePermanently", "Delete Permanently", 6);
            _toolbarButtonDeletePermanently.ImageOptions.SvgImage = SystemImageService["erase"];

            _popupMenuItemDeletePermanently = base.AddBarItemToPopUpMenu("popupMenuItemDeletePermanently", "Delete Permanently", 7);
            _popupMenuItemDeletePermanently.ImageOptions.SvgImage = SystemImageService["erase"];
        }

        /// <summary>
        /// Assign-to-group entries; their enabled state is set both by the DeleteSelected case and
        /// by the AssignSelectedPersonToGroup case of SetCommandState, so whichever command state
        /// arrives last wins.
        /// </summary>
        private void CreateShowAssignSelectedPersonsToGroup() {
            _toolbarButtonAssignToGroup = ListControlToolbar.AddBarButton("toolbarItemAssignToGroup", "Assign to Group", 7);
            _toolbarButtonAssignToGroup.ImageOptions.SvgImage = SystemImageService["group_link"];

            _popupMenuItemAssignToGroup = base.AddBarItemToPopUpMenu("popupMenuItemAssignToGroup", "Assign To Group", 8);
            _popupMenuItemAssignToGroup.ImageOptions.SvgImage = SystemImageService["group_link"];
        }

        /// <summary>
        /// Builds the Reports submenus for toolbar and popup; the inherited single report button is
        /// hidden by SetCommandState when the Report command state arrives, leaving these submenus
        /// as the report entry points.
        /// </summary>
        private void CreateToolbarReportsItem() {
            _toolbarMenuReports = ListControlToolbar.AddBarSubItem("menuReports", "Reports", 9);
            _toolbarMenuReports.ImageOptions.SvgImage = SystemImageService["print"];

            _toolbarButtonShowReport = new BarButtonItem(_toolbarMenuReports.Manager, "Report");
            _toolbarButtonShowReport.ImageOptions.SvgImage = SystemImageService["print"];

            _toolbarButtonShowUserDetailedReport = new BarButtonItem(_toolbarMenuReports.Manager, "Users Report");
            _toolbarButtonShowUserDetailedReport.ImageOptions.SvgImage = SystemImageService["print"];

            _toolbarButtonShowSelectedUserDetailedReport = new BarButtonItem(_toolbarMenuReports.Manager, "User Report");
            _toolbarButtonShowSelectedUserDetailedReport.ImageOptions.SvgImage = SystemImageService["print"];

            _toolbarMenuReports.AddItem(_toolbarButtonShowReport);
            _toolbarMenuReports.AddItem(_toolbarButtonShowUserDetailedReport);
            _toolbarMenuReports.AddItem(_toolbarButtonShowSelectedUserDetailedReport);

            _popupMenuReports = base.AddBarSubItemToPopUpMenu("menuReports", "Reports", 10);
            _popupMenuReports.ImageOptions.SvgImage = SystemImageService["print"];

            _popupMenuShowReport = new BarButtonItem(_popupMenuReports.Manager, "Report");
            _popupMenuShowReport.ImageOptions.SvgImage = SystemImageService["print"];
            _popupMenuShowUserDetailedReport = new BarButtonItem(_popupMenuReports.Manager, "Users Report");
            _popupMenuShowUserDetailedReport.ImageOptions.SvgImage = SystemImageService["print"];
            _popupMenuShowSelectedUserDetailedReport = new BarButtonItem(_popupMenuReports.Manager, "User Report");
            _popupMenuShowSelectedUserDetailedReport.ImageOptions.SvgImage = SystemImageService["print"];

            _popupMenuReports.AddItem(_popupMenuShowReport);
            _popupMenuReports.AddItem(_popupMenuShowUserDetailedReport);
            _popupMenuReports.AddItem(_popupMenuShowSelectedUserDetailedReport);
        }

        /// <summary>
        /// Print-card entries for toolbar and popup; one SetSvgImage call gives both image options
        /// the same image.
        /// </summary>
        private void CreateShowUserCardPrintPreview() {
            _toolbarButtonShowUserCardPrintPreview = ListControlToolbar.AddBarButton("toolbarButtonShowUserCardPrintPreview", "Print User Card", 10);
            _popupMenuShowUserCardPrintPreview = base.AddBarItemToPopUpMenu("popupMenuShowUserCardPrintPreview", "Print User Card", 11);

            SetSvgImage(new[] { _toolbarButtonShowUserCardPrintPreview.ImageOptions, _popupMenuShowUserCardPrintPreview.ImageOptions }, SystemImageService["access_credentials_print"]);
        }

        /// <summary>
        /// The toolbar button is registered under the same name string as the popup entry; both
        /// share PopupButtonFindUsersClick.
        /// </summary>
        private void CreateFindUsersItem() {
            _popupMenuFindUsers = base.AddBarItemToPopUpMenu("popupMenuFindUsers", "Find users", 12);
            _toolbarButtonFindUsers = ListControlToolbar.AddBarButton("popupMenuFindUsers", "Find users", 11);
            SetSvgImage(new[] { _popupMenuFindUsers.ImageOptions, _toolbarButtonFindUsers.ImageOptions }, SystemImageService["person_find"]);
        }

        /// <summary>
        /// Opens the deleted-persons view through OnShowDeletedViewCommand.
        /// </summary>
        private void CreateShowDeletedAccessUserPersons() {
            _toolbarButtonShowDeletedPersons = ListControlToolbar.AddBarButton("toolbarDeletedAccessUserPersons", "Show Deleted Persons", 12);
            _popupMenuShowDeletedPersons = base.AddBarItemToPopUpMenu("popupMenuDeletedAccessUserPersons", "Show Deleted Persons", 13);
            SetSvgImage(new[] { _toolbarButtonShowDeletedPersons.ImageOptions, _popupMenuShowDeletedPersons.ImageOptions }, SystemImageService["person_delete_grey"]);
        }

        /// <summary>
        /// The toolbar button starts hidden while the popup entry does not; SetCommandState for
        /// ShowSelectedPersonResetCredentialAPB later sets the visibility of both.
        /// </summary>
        private void CreateShowResetCredentialAPBItem() {            
            _toolbarItemShowResetCredentialAPB = ListControlToolbar.AddBarButton("toolbarItemShowResetCredentialAPB", "Reset Credential APB", 13);
            _toolbarItemShowResetCredentialAPB.ImageOptions.SvgImage = SystemImageService["access_credential_reset_passback"];
            _toolbarItemShowResetCredentialAPB.Visibility = BarItemVisibility.Never;

            _popupMenuItemShowResetCredentialAPB = base.AddBarItemToPopUpMenu("popupMenuItemShowResetCredentialAPB", "Reset Credential APB", 14);
            _popupMenuItemShowResetCredentialAPB.ImageOptions.SvgImage = SystemImageService["access_credential_reset_passback"];
        }
        #endregion  ----------------------

        #region ListView Members ---------------------

        /// <summary>
        /// Base loading runs first, then the click handlers are attached; every handler only
        /// forwards to an On...Command method.
        /// </summary>
        protected override void OnViewLoaded() {
            base.OnViewLoaded();

            // Each pair of lines below binds a toolbar item and its popup twin to one shared
            // handler.
            _toolbarButtonShowReport.ItemClick += ToolbarItemReportItemClick;
            _popupMenuShowReport.ItemClick += ToolbarItemReportItemClick;
            _toolbarButtonAssignToGroup.ItemClick += ToolbarItemAssignToGroupItemClick;
            _popupMenuItemAssignToGroup.ItemClick += ToolbarItemAssignToGroupItemClick;
            _toolbarButtonDeletePermanently.ItemClick += ToolbarItemDeletePermanentlyClick;
            _popupMenuItemDeletePermanently.ItemClick += ToolbarItemDeletePermanentlyClick;
            _toolbarItemShowCreatePersonWizard.ItemClick += ToolbarItemShowCreatePersonWizardItemClick;
            _toolbarItemShowEditPersonWizard.ItemClick += ToolbarItemShowEditPersonWizardItemClick;
            _popupMenuItemShowEditPersonWizard.ItemClick += ToolbarItemShowEditPersonWizardItemClick;
            _toolbarItemShowDeletePersonWizard.ItemClick += ToolbarItemShowDeletePersonWizardItemClick;
            _popupMenuItemShowDeletePersonWizard.ItemClick += ToolbarItemShowDeletePersonWizardItemClick;
            _toolbarButtonShowUserCardPrintPreview.ItemClick += ToolbarButtonShowUserCardPrintPreviewItemClick;
            _popupMenuShowUserCardPrintPreview.ItemClick += ToolbarButtonShowUserCardPrintPreviewItemClick;
            _toolbarButtonShowDeletedPersons.ItemClick += ToolbarButtonShowDeletedPersonsItemClick;
            _popupMenuShowDeletedPersons.ItemClick += ToolbarButtonShowDeletedPersonsItemClick;
            _toolbarButtonShowUserDetailedReport.ItemClick += ToolbarButtonShowUserDetailedReportClick;
            _popupMenuShowUserDetailedReport.ItemClick += ToolbarButtonShowUserDetailedReportClick;
            _toolbarButtonShowSelectedUserDetailedReport.ItemClick += ToolbarButtonShowSelectedUserDetailedReportClick;
            _popupMenuShowSelectedUserDetailedReport.ItemClick += ToolbarButtonShowSelectedUserDetailedReportClick;
            _toolbarButtonFindUsers.ItemClick += PopupButtonFindUsersClick;
            _popupMenuFindUsers.ItemClick += PopupButtonFindUsersClick;
            _toolbarItemSynchronize.ItemClick += ToolbarButtonSynchronizeClick;
            _popupMenuItemSynchronize.ItemClick += ToolbarButtonSynchronizeClick;
            _toolbarItemShowResetCredentialAPB.ItemClick += ToolbarItemShowResetCredentialAPBItemClick;
            _popupMenuItemShowResetCredentialAPB.ItemClick += ToolbarItemShowResetCredentialAPBItemClick;
            _toolbarItemQuickAdd.ItemClick += ToolbarItemQuickAddItemClick;
            _popupMenuQuickAdd.ItemClick += ToolbarItemQuickAddItemClick;
        }

        /// <summary>
        /// This handler and the ones after it ignore sender and arguments, so a toolbar click and a
        /// popup click reach the EventsHandler in the same way.
        /// </summary>
        private void ToolbarItemReportItemClick(object sender, ItemClickEventArgs e) {
            OnReportCommand();
        }

        private void ToolbarItemAssignToGroupItemClick(object sender, ItemClickEventArgs e) {
            OnAssignToGroupCommand();
        }

        private void ToolbarItemDeletePermanentlyClick(object sender, ItemClickEventArgs e) {
            OnDeletePermanentlyCommand();
        }

        /// <summary>
        /// Shared by the toolbar and popup create-wizard entries.
        /// </summary>
        private void ToolbarItemShowCreatePersonWizardItemClick(object sender, ItemClickEventArgs e) {
            OnShowCreatePersonWizardCommand();
        }

        private void ToolbarItemShowEditPersonWizardItemClick(object sender, ItemClickEventArgs e) {
            OnShowEditPersonWizardCommand();
        }

        private void ToolbarItemShowDeletePersonWizardItemClick(object sender, ItemClickEventArgs e) {
            OnShowDeletePersonWizardCommand();
        }

        /// <summary>
        /// Print-card clicks open the card template selection through
        /// OnShowCardTemplateSelectViewCommand.
        /// </summary>
        private void ToolbarButtonShowUserCardPrintPreviewItemClick(object sender, ItemClickEventArgs e) {
            OnShowCardTemplateSelectViewCommand();
        }

        private void ToolbarButtonShowDeletedPersonsItemClick(object sender, ItemClickEventArgs e) {
            OnShowDeletedViewCommand();
        }

        private void ToolbarButtonShowUserDetailedReportClick(object sender, ItemClickEventArgs e) {
            OnShowUsersDetailedReportViewCommand();
        }

        private void ToolbarButtonShowSelectedUserDetailedReportClick(object sender, ItemClickEventArgs e) {
            OnShowSelectedUserDetailedReportViewCommand();
        }

        /// <summary>
        /// Used by both find-users items, despite its popup-only name.
        /// </summary>
        private void PopupButtonFindUsersClick(object sender, ItemClickEventArgs e) {
            OnShowUsersLocationCommand();
        }

        private void ToolbarButtonSynchronizeClick(object sender, ItemClickEventArgs e) {
            OnSynchronizeCommand();
        }

        private void ToolbarItemShowResetCredentialAPBItemClick(object sender, ItemClickEventArgs e) {
            OnShowResetCredentialAPBCommand();
        }

        /// <summary>
        /// Reached from the Quick Add entry in the Add drop-down and from its popup twin.
        /// </summary>
        private void ToolbarItemQuickAddItemClick(object sender, ItemClickEventArgs e) {
            OnShowAddQuickAddCommand();
        }

        /// <summary>
        /// Builds the fixed columns with indices 1 to 13; captions are copied from the caption
        /// properties at this point, so captions assigned afterwards do not reach columns that
        /// already exist.
        /// </summary>
        protected override void InitGridColumns() {
            AddColumnToGrid(GridControlHelper.CreateColumn("ID", 1)
                .Width(50));

            AddColumnToGrid(GridControlHelper.CreateColumn("Name", 2)
                .Caption(GridColumnNameCaption)
                .Width(125));

            AddColumnToGrid(GridControlHelper.CreateColumn("FirstName", 3)
                .Caption(GridColumnFirstNameCaption)
                .Width(125));

            AddColumnToGrid(GridControlHelper.CreateColumn("LastName", 4)
                .Caption(GridColumnLastNameCaption)
                .Width(125));

            // When this is false, index 5 is skipped and the group lookup is never attached to a
            // column.
            if (ShouldGenerateGroupColumn) {
                // Because we need to set caption in to group cell column, 
                // and not in the lookupedit "None" value.
                _groupRepositoryItem.Columns["DisplayName"].Caption = GridColumnGroupRepositoryCaption;

                GridColumn groupIdGridColumn = GridControlHelper.CreateColumn("GroupID", 5)
                                                                       .Caption(GridColumnGroupCaption)
                                                                       .Width(100)
                                                                       .RepositoryItem(_groupRepositoryItem);
                // Filtering by display text lets the auto-filter row match group names instead of
                // raw GroupID numbers.
                groupIdGridColumn.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                AddColumnToGrid(groupIdGridColumn);
            }

            // Department and position lookups both show GridColumnGroupNullText for a missing ID,
            // and each inner dropdown column gets the same caption as its grid column.
            _departmentRepositoryItem.NullText(GridColumnGroupNullText);
            _departmentRepositoryItem.Columns["Name"].Caption = GridColumnDepartmentCaption;
            AddColumnToGrid(GridControlHelper.CreateColumn("DepartmentID", 6)
                .Caption(GridColumnDepartmentCaption)
                .Width(100)
                .RepositoryItem(_departmentRepositoryItem));

            _positionRepositoryItem.NullText(GridColumnGroupNullText);
            _positionRepositoryItem.Columns["Name"].Caption = GridColumnPositionCaption;
            AddColumnToGrid(GridControlHelper.CreateColumn("PositionID", 7)
                .Caption(GridColumnPositionCaption)
                .Width(100)
                .RepositoryItem(_positionRepositoryItem));

            AddColumnToGrid(GridControlHelper.CreateColumn("Email", 8)
                .Caption(GridColumnEmailCaption)
                .Width(125));

            AddColumnToGrid(GridControlHelper.CreateColumn("Phone", 9)
                .Caption(GridColumnPhoneCaption)
                .Width(125));

            AddColumnToGrid(GridControlHelper.CreateColumn("UserExternalIdentifier", 10)
                .Caption(GridColumnExternalIdentifierCaption)
                .Width(75));

            AddColumnToGrid(GridControlHelper.CreateColumn("UserInformationReference", 11)
               .Caption(GridColumnInformationReferenceCaption)
               .Width(75));

            // The format string comes from DateTimePattern.Get() when the column is built, so
            // later changes to that pattern do not reach this column.
            _lastActivityLoggedOnColumn = GridControlHelper.CreateColumn("LastActivityLoggedOn", 12)
                .Caption(GridColumnLastActivityLoggedOnCaption)
                .Width(75)
                .DisplayFormatString(DateTimePattern.Get(), DevExpress.Utils.FormatType.DateTime);

            AddColumnToGrid(_lastActivityLoggedOnColumn);

            // Unbound string column, hidden by default; because it has no Tag,
            // OnGridViewCustomUnboundColumnData gives it no value, and empty values show
            // GridColumnLastActivityAccessPointNullText.
            _lastActivityAccessPointColumn = GridControlHelper.CreateColumn(LAST_ACTIVITY_POINT_COLUMN_NAME, 13)
                .Caption(GridColumnLastActivityAccessPointCaption)
                .Width(75)
                .UnboundType(DevExpress.Data.UnboundColumnType.String)
                .Visible(false);

            // Filtering by display text lets the filter row match the substituted null text as
            // well as real access-point names.
            _lastActivityAccessPointColumn.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            AddColumnToGrid(_lastActivityAccessPointColumn);
        }

        /// <summary>
        /// The base handler runs first so the replacements below take precedence over any text it
        /// sets.
        /// </summary>
        protected override void OnGridViewCustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e) {
            base.OnGridViewCustomColumnDisplayText(sender, e);

            // A row whose last-activity value is not a DateTime, including null, shows the
            // configured null text instead of an empty cell.
            if (e.Column == _lastActivityLoggedOnColumn
                && e.ListSourceRowIndex != int.MinValue
                && !(e.Value as DateTime?).HasValue) {
                // This text property is read on every display call, so unlike the column captions
                // it can change after the columns are built.
                e.DisplayText = this.GridColumnLastActivityLoggedOnNullText;
            }
            else if (e.Column == _lastActivityAccessPointColumn
                && e.ListSourceRowIndex != int.MinValue
                && (e.Value as string).IsNullOrEmpty()) {
                // Applies when the access-point value is null, empty or not a string at all, since
                // the as-cast then yields null.
                e.DisplayText = this.GridColumnLastActivityAccessPointNullText;
            }
        }

        /// <summary>
        /// Maps each command code to the toolbar and popup items it controls; a case that returns
        /// and a case that breaks both leave the method, and only DeleteSelected and the default
        /// case also pass the state to the base class.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState) {
            var commandCode = command.CommandCode;
            switch (commandCode) {

                // Quick Add is the only case that sets both visibility and enabled state from one
                // command through chained assignment.
                case (short)CommonCommands.AddQuickAdd:
                    _toolbarItemQuickAdd.Visibility = _popupMenuQuickAdd.Visibility = IsVisible(commandState);
                    _toolbarItemQuickAdd.Enabled = _popupMenuQuickAdd.Enabled = IsEnabled(commandState);
                    return;

                case (short)RacsCommands.DeletePermanently:
                    _toolbarButtonDeletePermanently.Enabled = _popupMenuItemDeletePermanently.Enabled = IsEnabled(commandState);
                    return;

                case (short)RacsCommands.ShowCreatePersonWizard:
                    _toolbarItemShowCreatePersonWizard.Enabled = _popupMenuItemShowCreatePersonWizard.Enabled = IsEnabled(commandState);
                    return;

                case (short)RacsCommands.ShowEditPersonWizard:
                    _toolbarItemShowEditPersonWizard.Enabled = _popupMenuItemShowEditPersonWizard.Enabled = IsEnabled(commandState);
                    return;

                case (short)RacsCommands.ShowDeletePersonWizard:
                    _toolbarItemShowDeletePersonWizard.Enabled = _popupMenuItemShowDeletePersonWizard.Enabled = IsEnabled(commandState);
                    return;

                // DeleteSelected also enables or disables assign-to-group and print-card, and
                // still reaches the base so the inherited delete buttons get their state.
                case (short)CommonCommands.DeleteSelected:
                    _toolbarButtonAssignToGroup.Enabled = _popupMenuItemAssignToGroup.Enabled = IsEnabled(commandState);
                    _toolbarButtonShowUserCardPrintPreview.Enabled = _popupMenuShowUserCardPrintPreview.Enabled = IsEnabled(commandState);
                    base.SetCommandState(command, commandState);
                    return;

                // Sets the print-card pair's enabled state and visibility; this can overwrite the
                // enabled state set by the DeleteSelected case.
                case (short)RacsCommands.ShowCardsTemplateSelectView:
                    _toolbarButtonShowUserCardPrintPreview.Enabled = IsEnabled(commandState);
                    _popupMenuShowUserCardPrintPreview.Enabled = IsEnabled(commandState);
                    _toolbarButtonShowUserCardPrintPreview.Visibility = IsVisible(commandState);
                    _popupMenuShowUserCardPrintPreview.Visibility = IsVisible(commandState);
                    return;

                case (short)RacsCommands.AssignSelectedPersonToGroup:
                    _toolbarButtonAssignToGroup.Enabled = IsEnabled(commandState);
                    _popupMenuItemAssignToGroup.Enabled = IsEnabled(commandState);
                    _toolbarButtonAssignToGroup.Visibility = IsVisible(commandState);
                    _popupMenuItemAssignToGroup.Visibility = IsVisible(commandState);
                    return;                    

                // Sets enabled and visible state on the report submenu entries, then always hides
                // the inherited single report button and bar item whatever state arrives.
                case (short)CommonCommands.Report:
                    _toolbarButtonShowReport.Enabled = IsEnabled(commandState);
                    _toolbarButtonShowReport.Visibility = IsVisible(commandState);
                    _popupMenuShowReport.Enabled = IsEnabled(commandState);
                    _popupMenuShowUserDetailedReport.Enabled = IsEnabled(commandState);
                    _toolbarButtonShowUserDetailedReport.Enabled = IsEnabled(commandState);
                    _toolbarButtonShowUserDetailedReport.Visibility = IsVisible(commandState);
                    _toolbarButtonShowSelectedUserDetailedReport.Enabled = IsEnabled(commandState);
                    _toolbarButtonShowSelectedUserDetailedReport.Visibility = IsVisible(commandState);

                    ListControlToolbar.btnReport.Visibility = BarItemVisibility.Never;
                    barReport.Visibility = BarItemVisibility.Never;
                    break;

                // The selected-user report entries are also set in the Report case, so their final
                // state depends on which of the two commands arrives last.
                case (short)RacsCommands.ShowSelectedUserReport:
                    _popupMenuShowSelectedUserDetailedReport.Enabled = IsEnabled(commandState);
                    _popupMenuShowSelectedUserDetailedReport.Visibility = IsVisible(commandState);
                    _toolbarButtonShowSelectedUserDetailedReport.Enabled = IsEnabled(commandState);
                    _toolbarButtonShowSelectedUserDetailedReport.Visibility = IsVisible(commandState);
                    break;

                case (short)RacsCommands.ShowUsersLocation:
                    _popupMenuFindUsers.Enabled = IsEnabled(commandState);
                    _popupMenuFindUsers.Visibility = IsVisible(commandState);
                    _toolbarButtonFindUsers.Enabled = IsEnabled(commandState);
                    _toolbarButtonFindUsers.Visibility = IsVisible(commandState);
                    break;

                case (short)RacsCommands.Synchronize:
                    _toolbarItemSynchronize.Enabled = IsEnabled(commandState);
                    _toolbarItemSynchronize.Visibility = IsVisible(commandState);
                    _popupMenuItemSynchronize.Enabled = IsEnabled(commandState);
                    _popupMenuItemSynchronize.Visibility = IsVisible(commandState);                    
                    break;

                case (short)RacsCommands.ShowSelectedPersonResetCredentialAPB:
                    _toolbarItemShowResetCredentialAPB.Enabled = IsEnabled(commandState);
                    _popupMenuItemShowResetCredentialAPB.Enabled = IsEnabled(commandState);
                    _toolbarItemShowResetCredentialAPB.Visibility = IsVisible(commandState);
                    _popupMenuItemShowResetCredentialAPB.Visibility = IsVisible(commandState);
                    break;

                // Add command states are dropped without reaching the base, so the inherited Add
                // button is never updated through this method.
                case (short)CommonCommands.Add:
                    break;
                // Any other command code keeps the inherited handling.
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        protected override BarItemVisibility IsVisible(CommandState commandState) {
            if (commandState == CommandState.Allow) {
                return BarItemVisibility.Never;
            }

            return BarItemVisibility.Always;
        }
        #endregion

        # region IAccessUserPersonListView Members ------------------------
        /// <summary>
        /// With no focused person the fixed value -7000 is returned instead of an ID, so callers
        /// must test for that value rather than for null.
        /// </summary>
        public override object GetSelectedRowId() {
            AccessUserPerson person = FocusedRow as AccessUserPerson;
            return (person == null)
                   ? -7000
                   : person.ID;
        }

        /// <summary>
        /// Replaces the stored person that has the same ID as data, keeping its position in the
        /// collection.
        /// </summary>
        public override void UpdateSelectedRow(object data) {
            // Only AccessUserPerson instances are accepted; null also fails this check and raises
            // the ArgumentException.
            if (!(data is AccessUserPerson)) {
                throw new ArgumentException("Invalid param type", "data");
            }

            AccessUserPerson accessUserPerson = data as AccessUserPerson;
            // First throws InvalidOperationException when no stored person has that ID; for IDs
            // {5, 8, 9} and an update for ID 8, IndexOf returns 1 and slot 1 is overwritten.
            _accessUserPersonCollection[
                _accessUserPersonCollection.IndexOf(
                _accessUserPersonCollection.First(
                ap => ap.ID == accessUserPerson.ID))] = accessUserPerson;
        }

        /// <summary>
        /// Appends one person without checking for an existing ID, unlike
        /// AddRowsAndSelectLastAdded.
        /// </summary>
        public override void AddRowAndSelectIt(object data) {
            if (!(data is AccessUserPerson)) {
                throw new ArgumentException("Invalid param type", "data");
            }

            _accessUserPersonCollection.Add(data as AccessUserPerson);
            // Called after the append so the move applies to a row list that already contains the
            // new person.
            MoveLast();
        }

        /// <summary>
        /// Adds only persons whose ID is not already in the collection, then selects the last one
        /// added; for stored IDs {1, 2} and input {2, 3, 4}, persons 3 and 4 are added and 4 is
        /// selected.
        /// </summary>
        public void AddRowsAndSelectLastAdded(IList<AccessUserPerson> persons) {
            List<AccessUserPerson> addedPersons = new List<AccessUserPerson>();
            foreach (var person in persons) {
                // The check runs against the collection only, so two input persons sharing a new
                // ID are both added.
                if (!_accessUserPersonCollection.Any(p => p.ID == person.ID)) {
                    addedPersons.Add(person);
                }
            }

            // Nothing is added and the selection is left as it was when every input ID already
            // exists or the input is empty.
            if(addedPersons.Count == 0) {
                return;
            }

            _accessUserPersonCollection.AddRange(addedPersons);
            var lastPerson = addedPersons.Last();

            // Selection goes by ID rather than by position, because sorting can move the new row
            // away from the end.
            SelectPersonByIdAfterAdd(lastPerson.ID);
        }

        private void SelectPersonByIdAfterAdd(int personId) {
            // refresh the grid, in order to fetch new row position, after the sorting is done
            gridView.RefreshData();
            // Sorting by ID ascending happens before the row scan, so the row handle found matches
            // where the person now appears.
            gridView.Columns["ID"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;

            // Relies on the row scan in SelectRowByObjectId; when no row has the ID the previous
            // selection stays.
            SelectRowByObjectId(personId);
        }

        /// <summary>
        /// Scans data rows in their current view order and stops at the first match; only then is
        /// the old selection cleared, so an unknown ID changes nothing.
        /// </summary>
        public void SelectRowByObjectId(int personId) {
            for (int rowHandle = 0; rowHandle < gridView.DataRowCount; rowHandle++) {
                AccessUserPerson currentRow = gridView.GetRow(rowHandle) as AccessUserPerson;
                if (currentRow != null && currentRow.ID == personId) {
                    // Clearing first matters because multi-select is on; without it the found row
                    // would join the rows already selected.
                    gridView.ClearSelection();
                    gridView.FocusedRowHandle = rowHandle;
                    gridView.SelectRow(rowHandle);
                    break;
                }
            }
        }

        /// <summary>
        /// Returns the IDs in the order the view shows the rows; rows that are not AccessUserPerson
        /// instances are skipped.
        /// </summary>
        public IList<int> GetAllPersonsIdsOnView() {
            List<int> personIds = new List<int>();
            for (int rowHandle = 0; rowHandle < gridView.DataRowCount; rowHandle++) {
                AccessUserPerson currentRow = gridView.GetRow(rowHandle) as AccessUserPerson;
                if (currentRow != null) {
                    personIds.Add(currentRow.ID);
                }
            }

            return personIds;
        }

        /// <summary>
        /// With no focused person, null is passed to Remove.
        /// </summary>
        public override void RemoveSelectedRow() {
            _accessUserPersonCollection.Remove(FocusedRow as AccessUserPerson);
        }


        /// <summary>
        /// Marks the focused person as ToBeDeleted and resets the collection bindings so the grid
        /// redraws the row with its new state; throws a NullReferenceException when no person is
        /// focused.
        /// </summary>
        public override void ShowSelectedRowInfoDeletedByAnotherUser() {
            (FocusedRow as AccessUserPerson).State = (byte)ObjectState.ToBeDeleted;
            // temporary hack to refresh the state in the grid
            _accessUserPersonCollection.ResetBindings();
        }

        /// <summary>
        /// Hides the base property with the person-specific handler type; the getter throws
        /// InvalidCastException if the base holds a handler of another type.
        /// </summary>
        public new IAccessUserPersonListViewEvents EventsHandler {
            get { return (IAccessUserPersonListViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        /// <summary>
        /// Counts the grid's data rows, not the stored collection's items.
        /// </summary>
        public int AllRowsCount {
            get {
                return this.gridView.DataRowCount;
            }
        }

        /// <summary>
        /// Each call replaces the collection and rebinds the grid, so rows added earlier through
        /// the row methods are dropped; a null array throws ArgumentNullException from ToList.
        /// </summary>
        public void FillControls(AccessUserPerson[] accessUserPersons) {
            _accessUserPersonCollection = new AccessUserPersonCollection(accessUserPersons.ToList());
            DataSource = _accessUserPersonCollection;
        }

        /// <summary>
        /// Stores the getter; nothing shown here reads it.
        /// </summary>
        public void FillInfoGetter(IAccessUserPersonInfoGetter personInfoGetter) {
            _personInfoGetter = personInfoGetter;
        }

        /// <summary>
        /// Groups are ignored when the group column is turned off, so the lookup keeps no data it
        /// will never show.
        /// </summary>
        public void FillGroups(IList<AccessUserGroup> groups) {
            if (!ShouldGenerateGroupColumn) {
                return;
            }

            _groupRepositoryItem.DataSource = groups;
        }


        /// <summary>
        /// Replaces the department lookup rows; the grid resolves DepartmentID values through this
        /// list.
        /// </summary>
        public void FillDepartments(IList<UniversalDictionaryItem> universalDictionaryDepartments) {
            _departmentRepositoryItem.DataSource = universalDictionaryDepartments;
        }

        /// <summary>
        /// Replaces the position lookup rows; the grid resolves PositionID values through this
        /// list.
        /// </summary>
        public void FillPositions(IList<UniversalDictionaryItem> universalDictionaryItemsPositions) {
            _positionRepositoryItem.DataSource = universalDictionaryItemsPositions;
        }

        /// <summary>
        /// For each definition, reuses the grid column whose Tag parses to the definition ID, or
        /// creates a new unbound string column; the Tag then links the column to
        /// OnGridViewCustomUnboundColumnData.
        /// </summary>
        public void BuildCustomFieldsControls(IList<CustomFieldDefinition> customFieldDefinitions) {
            // Indices for new columns start at 9 and grow only when a column is created; for
            // definitions 21 and 22 where 21 already has a column, only 22 gets a new column, at
            // index 9.
            var id = 9;
            foreach (var customFieldDefinition in customFieldDefinitions) {
                var column =
                    this.gridView.Columns.FirstOrDefault(
                        col =>
                            col.Tag != null && int.TryParse(col.Tag.ToString(), out int tagId) &&
                            tagId == customFieldDefinition.ID) ??
                    GridControlHelper.CreateColumn(customFieldDefinition.Name, id++)
                                                                               .Caption(customFieldDefinition.ScreenLabel)
                                                                               .UnboundType(DevExpress.Data.UnboundColumnType.String)
                                                                               .Width(150);
                // The value lookup in OnGridViewCustomUnboundColumnData parses this Tag back into
                // the definition ID.
                column.Tag = customFieldDefinition.ID;

                RepositoryItem button = null;
                // A Values field gets an image combo whose items show each value's text and store
                // its ID, which matches the integer that OnGridViewCustomUnboundColumnData returns
                // for combo columns.
                if (customFieldDefinition.FieldType == (int)CustomFieldType.Values) {
                    button = RepositoryItemHelper.CreateItemImageComboBox();
                    (button as RepositoryItemComboBox)?.Items.AddRange(customFieldDefinition.Values.Cast<CustomFieldDefinitionValue>().Select(value => new DevExpress.XtraEditors.Controls.ImageComboBoxItem(value.Value, value.ID)).ToList());
                } else if (customFieldDefinition.FieldType == (int)CustomFieldType.Boolean) {
                    // Boolean fields switch the unbound type, which makes the value handler
                    // convert the stored text to a bool and default to false.
                    column.UnboundType(DevExpress.Data.UnboundColumnType.Boolean);
                }

                // Every other field type, and a reused column, ends with the editor chosen in this
                // pass, which is null for anything but Values.
                column.ColumnEdit = button;
                AddColumnToGrid(column);
            }
        }

        /// <summary>
        /// Hides both last-activity columns and removes them from the customization form so the
        /// user cannot show them again; requires InitGridColumns to have run.
        /// </summary>
        public void HideLastActivityColumns() {
            this._lastActivityLoggedOnColumn.Visible = false;
            this._lastActivityLoggedOnColumn.VisibleInCustomizationForm(false);
            this._lastActivityAccessPointColumn.Visible = false;
            this._lastActivityAccessPointColumn.VisibleInCustomizationForm(false);
        }

        /// <summary>
        /// Writes groupId into the GroupID cell of every selected row, with -1 clearing the group
        /// to null; the rows are taken from the grid selection, not from personsIds.
        /// </summary>
        public void RefreshGroupData(int[] personsIds, int groupId) {
            foreach (var selectedRow in gridView.GetSelectedRows()) {
                if (groupId == -1) {
                    gridView.SetRowCellValue(selectedRow, "GroupID", null);
                }
                else {
                    gridView.SetRowCellValue(selectedRow, "GroupID", groupId);
                }
            }

            // Refreshes once after all cells are written so the new groups are redrawn and sorting
            // and filtering reapply.
            gridView.RefreshData();
        }

        /// <summary>
        /// When no person has the ID, FirstOrDefault yields null and null is passed to Remove.
        /// </summary>
        public void RemovePersonFromView(int id) {
            this._accessUserPersonCollection.Remove(this._accessUserPersonCollection.FirstOrDefault(p => p.ID == id));
        }

        /// <summary>
        /// Supplies values for custom-field columns only; set requests and rows that are not
        /// AccessUserPerson leave e.Value untouched.
        /// </summary>
        protected override void OnGridViewCustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e) {
            if (e.IsGetData) {
                if (!(e.Row is AccessUserPerson colPerson)) {
                    return;
                }
                // Columns without a numeric Tag, such as the last-activity access-point column,
                // get no value here.
                if (e.Column.Tag != null && int.TryParse(e.Column.Tag.ToString(), out int definitionId)) {
                    var fieldValue = colPerson.CustomFieldValues.FirstOrDefault(value => value.DefinitionID == definitionId);
                    if (fieldValue != null) {
                        // Boolean columns convert the stored text through
                        // ConversionHelper.AsBooleanValue.
                        if (e.Column.UnboundType == DevExpress.Data.UnboundColumnType.Boolean) {
                            e.Value = ConversionHelper.AsBooleanValue(fieldValue.Value);
                        }
                        else if (e.Column.ColumnEdit is RepositoryItemComboBox) {
                            // Combo columns expect the stored text to be a value ID; text that
                            // does not parse leaves the cell empty.
                            if (int.TryParse(fieldValue.Value, out int id)) {
                                e.Value = id;
                            }
                        }
                        else {
                            // Any other column shows the stored text unchanged.
                            e.Value = fieldValue.Value;
                        }
                    }
                    else {
                        // A person with no value for this definition shows false in a Boolean
                        // column and an empty cell in any other.
                        if (e.Column.UnboundType == DevExpress.Data.UnboundColumnType.Boolean) {
                            e.Value = false;
                        }
                    }
                }
            }
        }


        /// <summary>
        /// This method and each of the On...Command methods after it copy EventsHandler to a local
        /// and forward only when it is not null, so clicks before a handler is attached do nothing.
        /// </summary>
        public void OnTestCommand() {
            var handler = this.EventsHandler;
            if (handler != null)
                handler.OnTestCommand();
        }

        /// <summary>
        /// Reached from both assign-to-group items.
        /// </summary>
        public void OnAssignToGroupCommand() {
            var handler = this.EventsHandler;
            if (handler != null)
                handler.OnAssignToGroupCommand();
        }

        /// <summary>
        /// Reached from both permanent-delete items.
        /// </summary>
        public void OnDeletePermanentlyCommand() {
            var handler = this.EventsHandler;
            if (handler != null)
                handler.OnDeletePermanentlyCommand();
        }

        public void OnShowCreatePersonWizardCommand() {
            var handler = this.EventsHandler;
            if (handler != null)
                handler.OnShowCreatePersonWizardCommand();
        }

        public void OnShowEditPersonWizardCommand() {
            var handler = this.EventsHandler;
            if (handler != null)
                handler.OnShowEditPersonWizardCommand();
        }

        public void OnShowDeletePersonWizardCommand() {
            var handler = this.EventsHandler;
            if (handler != null)
                handler.OnShowDeletePersonWizardCommand();
        }

        public void OnShowCardTemplateSelectViewCommand() {
            var handler = this.EventsHandler;
            if (handler != null)
                handler.OnShowCardTemplateSelectViewCommand();
        }

        public void OnShowDeletedViewCommand() {
            var handler = this.EventsHandler;
            if (handler != null)
                handler.OnShowDeletedViewCommand();
        }

        public void OnShowUsersDetailedReportViewCommand() {
            var handler = this.EventsHandler;
            if (handler != null)
                handler.OnShowUsersDetailedReportViewCommand();
        }

        public void OnShowSelectedUserDetailedReportViewCommand() {
            var handler = this.EventsHandler;
            if (handler != null)
                handler.OnShowSelectedUserDetailedReportViewCommand();
        }

        public void OnShowUsersLocationCommand() {
            var handler = this.EventsHandler;
            if (handler != null)
                handler.OnShowUsersLocationCommand();
        }

        public void OnSynchronizeCommand() {
            var handler = this.EventsHandler;
            if (handler != null)
                handler.OnSynchronizeCommand();
        }

        public void OnShowResetCredentialAPBCommand() {
            var handler = this.EventsHandler;
            if (handler != null)
                handler.OnShowResetCredentialAPBCommand();
        }

        public void OnShowAddQuickAddCommand() {
            var handler = this.EventsHandler;
            if (handler != null)
                handler.OnShowAddQuickAddCommand();
        }

        /// <summary>
        /// The caption properties are read by InitGridColumns when it builds the columns, so set
        /// them before the grid columns are created.
        /// </summary>
        public string GridColumnFirstNameCaption { get; set; }
        public string GridColumnLastNameCaption { get; set; }
        public string GridColumnGroupCaption { get; set; }
        public string GridColumnGroupRepositoryCaption { get; set; }
        /// <summary>
        /// Used as the empty text of both the department and the position lookup.
        /// </summary>
        public string GridColumnGroupNullText { get; set; }
        public string GridColumnEmailCaption { get; set; }
        public string GridColumnPhoneCaption { get; set; }
        public string GridColumnExternalIdentifierCaption { get; set; }
        public string GridColumnInformationReferenceCaption { get; set; }
        public string GridColumnLastActivityLoggedOnCaption { get; set; }
        public string GridColumnLastActivityAccessPointCaption { get; set; }
        public string GridColumnLastActivityLoggedOnNullText { get; set; }
        public string GridColumnLastActivityAccessPointNullText { get; set; }
        public string GridColumnDepartmentCaption { get; set; }
        public string GridColumnPositionCaption { get; set; }
        /// <summary>
        /// The setters from here on are write-only and copy one text onto a toolbar item and its
        /// popup twin, so the pair always shows the same caption.
        /// </summary>
        public string ButtonQuickAddPersonText { set { this._toolbarItemQuickAdd.Caption = this._popupMenuQuickAdd.Caption = value; } }
        public string ButtonShowCreatePersonWizardText { set { this._toolbarItemShowCreatePersonWizard.Caption = this._popupMenuItemShowCreatePersonWizard.Caption = value; } }
        /// <summary>
        /// Writes the same two captions as ButtonPrintCardText and
        /// ButtonShowUserCardPrintPreviewText; whichever setter runs last decides the text.
        /// </summary>
        public string PrintUserCardBtnCaption { set { this._popupMenuShowUserCardPrintPreview.Caption = this._toolbarButtonShowUserCardPrintPreview.Caption = value; } }
        public string ButtonShowEditPersonWizardText { set { this._toolbarItemShowEditPersonWizard.Caption = this._popupMenuItemShowEditPersonWizard.Caption = value; } }
        public string ButtonShowDeletePersonWizardText { set { this._toolbarItemShowDeletePersonWizard.Caption = this._popupMenuItemShowDeletePersonWizard.Caption = value; } }
        public string ButtonAssignToGroupText { set { this._toolbarButtonAssignToGroup.Caption = this._popupMenuItemAssignToGroup.Caption = value; } }
        public string ButtonShowDeletedPersons { set { this._toolbarButtonShowDeletedPersons.Caption = this._popupMenuShowDeletedPersons.Caption = value; } }
        public string ButtonOnlineManagementText { set { this._popupMenuOnlineManagement.Caption = this._toolbarMenuOnlineManagement.Caption = value; } }
        public string ButtonPrintCardText { set { this._toolbarButtonShowUserCardPrintPreview.Caption = this._popupMenuShowUserCardPrintPreview.Caption = value; } }
        public string ButtonDeletePermanentlyText { set { this._toolbarButtonDeletePermanently.Caption = this._popupMenuItemDeletePermanently.Caption = value; } }
        public string UsersDetailedReportButtonText { set { this._toolbarButtonShowUserDetailedReport.Caption = this._popupMenuShowUserDetailedReport.Caption = value; } }
        public string SelectedUserDetailedReportButtonText { set { this._toolbarButtonShowSelectedUserDetailedReport.Caption = this._popupMenuShowSelectedUserDetailedReport.Caption = value; } }
        public string ButtonResetCredentialAPBText { set { this._popupMenuItemShowResetCredentialAPB.Caption = this._toolbarItemShowResetCredentialAPB.Caption = value; } }
        public string ButtonShowUserCardPrintPreviewText { set { this._toolbarButtonShowUserCardPrintPreview.Caption = this._popupMenuShowUserCardPrintPreview.Caption = value; } }
        /// <summary>
        /// The getter returns the toolbar caption only, while the setter writes both the toolbar
        /// and popup report entries.
        /// </summary>
        public override string ReportButtonCaption { get { return this._toolbarButtonShowReport.Caption; } set { this._toolbarButtonShowReport.Caption = this._popupMenuShowReport.Caption = value; } }
        public string ReportsDropdownCaption { set { this._toolbarMenuReports.Caption = this._popupMenuReports.Caption = value; } }
        public string ButtonFindUsersText { set { this._popupMenuFindUsers.Caption = this._toolbarButtonFindUsers.Caption = value; } }
        public string ButtonSynchronizeText { set { this._toolbarItemSynchronize.Caption = this._popupMenuItemSynchronize.Caption = value; } }
        public string ObjectNotAccessibleFromOrganizationText { get; set; }
        /// <summary>
        /// Sets the text the group lookup shows for a person without a group; InitGridColumns sets
        /// the caption of the dropdown's name column, not this empty text.
        /// </summary>
        public string NoneText { set { _groupRepositoryItem.NullText = value; } }

        /// <summary>
        /// Clears the person collection before the base teardown; the null-conditional call covers
        /// a view that never received FillControls.
        /// </summary>
        public override void DisposeView() {
            _accessUserPersonCollection?.Clear();
            base.DisposeView();
        }

        #endregion

        /// <summary>
        /// The designer container is disposed only on an explicit dispose; the base dispose always
        /// runs.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout code: sets control sizes and images, turns on multi-select, the
        /// auto-filter row and alternating row colours, hides the group panel, and adds a row
        /// format that shows rows grey, italic and struck through when the notification column
        /// equals the configured value.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccessUserPersonListView));
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).BeginInit();
            this.splitContainerControl1.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemImageComboBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // ListControlToolbar
            // 
            this.controlIdExtender.SetControlId(this.ListControlToolbar, null);
            this.ListControlToolbar.Size = new System.Drawing.Size(682, 28);
            // 
            // notificationColumn
            // 
            this.notificationColumn.OptionsColumn.AllowEdit = false;
            this.notificationColumn.OptionsColumn.AllowFocus = false;
            this.notificationColumn.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.notificationColumn.OptionsColumn.AllowIncrementalSearch = false;
            this.notificationColumn.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.notificationColumn.OptionsColumn.AllowMove = false;
            this.notificationColumn.OptionsColumn.AllowShowHide = false;
            this.notificationColumn.OptionsColumn.AllowSize = false;
            this.notificationColumn.OptionsColumn.FixedWidth = true;
            this.notificationColumn.OptionsColumn.Printable = DevExpress.Utils.DefaultBoolean.False;
            this.notificationColumn.OptionsColumn.ReadOnly = true;
            this.notificationColumn.OptionsColumn.ShowCaption = false;
            this.notificationColumn.OptionsColumn.ShowInCustomizationForm = false;
            this.notificationColumn.OptionsColumn.ShowInExpressionEditor = false;
            this.notificationColumn.OptionsFilter.AllowAutoFilter = false;
            this.notificationColumn.OptionsFilter.AllowFilter = false;
            // 
            // barAdd
            // 
            this.barAdd.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barAdd.ImageOptions.SvgImage")));
            this.barAdd.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            // 
            // barEdit
            // 
            this.barEdit.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barEdit.ImageOptions.SvgImage")));
            this.barEdit.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            // 
            // barDelete
            // 
            this.barDelete.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barDelete.ImageOptions.SvgImage")));
            this.barDelete.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            // 
            // barReport
            // 
            this.barReport.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barReport.ImageOptions.SvgImage")));
            this.barReport.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            // 
            // barRefresh
            // 
            this.barRefresh.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barRefresh.ImageOptions.SvgImage")));
            this.barRefresh.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            // 
            // splitContainerControl1
            // 
            this.controlIdExtender.SetControlId(this.splitContainerControl1, null);
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 20);
            this.splitContainerControl1.Size = new System.Drawing.Size(682, 492);
            // 
            // gridView
            // 
            this.gridView.AppearancePrint.HeaderPanel.Options.UseTextOptions = true;
            this.gridView.AppearancePrint.HeaderPanel.TextOptions.Trimming = DevExpress.Utils.Trimming.Character;
            this.gridView.AppearancePrint.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            styleFormatCondition1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Strikeout);
            styleFormatCondition1.Appearance.ForeColor = System.Drawing.SystemColors.GrayText;
            styleFormatCondition1.Appearance.Options.UseFont = true;
            styleFormatCondition1.Appearance.Options.UseForeColor = true;
            styleFormatCondition1.ApplyToRow = true;
            styleFormatCondition1.Column = this.notificationColumn;
            styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            styleFormatCondition1.Value1 = ((byte)(4));
            this.gridView.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition1});
            this.gridView.OptionsNavigation.AutoFocusNewRow = true;
            this.gridView.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gridView.OptionsSelection.EnableAppearanceHotTrackedRow = DevExpress.Utils.DefaultBoolean.True;
            this.gridView.OptionsSelection.MultiSelect = true;
            this.gridView.OptionsView.AnimationType = DevExpress.XtraGrid.Views.Base.GridAnimationType.NeverAnimate;
            this.gridView.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView.OptionsView.EnableAppearanceOddRow = true;
            this.gridView.OptionsView.ShowAutoFilterRow = true;
            this.gridView.OptionsView.ShowGroupPanel = false;
            // 
            // gridControl
            // 
            this.controlIdExtender.SetControlId(this.gridControl, null);
            // 
            // repositoryItemImageComboBox1
            // 
            repositoryItemImageComboBox1.AutoHeight = false;
            repositoryItemImageComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            repositoryItemImageComboBox1.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            repositoryItemImageComboBox1.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", ((byte)(4)), 3)});
            repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            repositoryItemImageComboBox1.SmallImages = this.imageList;
            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            repositoryItemImageComboBox1});
            this.gridControl.Size = new System.Drawing.Size(682, 439);
            // 
            // toolTipController
            // 
            this.toolTipController.Appearance.BackColor = System.Drawing.Color.White;
            this.toolTipController.Appearance.BackColor2 = System.Drawing.Color.Red;
            this.toolTipController.Appearance.Options.UseBackColor = true;
            // 
            // barSelectAll
            // 
            this.barSelectAll.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barSelectAll.ImageOptions.SvgImage")));
            this.barSelectAll.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            // 
            // lblError
            // 
            this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblError.Appearance.ImageIndex = 0;
            this.lblError.Appearance.Options.UseBackColor = true;
            this.lblError.Appearance.Options.UseForeColor = true;
            this.lblError.Appearance.Options.UseImageAlign = true;
            this.lblError.Appearance.Options.UseImageIndex = true;
            this.lblError.Appearance.Options.UseImageList = true;
            this.lblError.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lblError.ImageOptions.SvgImage")));
            this.lblError.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.lblError.Size = new System.Drawing.Size(682, 20);
            // 
            // AccessUserPersonListView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Name = "AccessUserPersonListView";
            this.Size = new System.Drawing.Size(682, 512);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).EndInit();
            this.splitContainerControl1.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemImageComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
