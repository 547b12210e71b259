/*
 * Shows visitor records in a DevExpress grid inside a WinForms list view and adds visitor-specific
 * commands to the toolbar and popup menu of the base list view. The constructor builds the lookup
 * editors and the command items. InitGridColumns then lays out the columns that use those editors,
 * and OnViewLoaded hooks the command items to handlers that forward to the matching EventsHandler
 * call. The caller supplies data through the Fill methods. FillControls binds an
 * AccessUserVisitorCollection that the row-editing methods afterwards read and change.
 * SetCommandState lets the caller enable, disable, show or hide each toolbar and popup pair by
 * command code.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Xpf.CodeView;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Dratara.Domain.Core;
using Dratara.Domain.Security.Enumerations;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Presentation.Components.Helpers;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Enumerations;
using Dratara.Racs.Domain.MainModule.Helpers;
using Dratara.Racs.Presentation.Utils.Extensions;
using Dratara.Racs.Presentation.Utils.Helpers;

namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
    /// <summary>
    /// Holds every visitor command twice, as a toolbar item and as a popup-menu item in separate
    /// fields. Captions, enabling and visibility are therefore applied to both members of a pair.
    /// </summary>
    public class AccessUserVisitorListView : ListView, IAccessUserVisitorListView
    {
        /// <summary>
        /// Bound grid data, created by FillControls. It is null until then, so the row methods
        /// below need FillControls to have run first.
        /// </summary>
        private AccessUserVisitorCollection _accessUserVisitorCollection;
        /// <summary>
        /// Field name of the unbound last-activity access point column built in InitGridColumns.
        /// </summary>
        private const string LAST_ACTIVITY_POINT_COLUMN_NAME = "LastActivityAccessPointName";
        /// <summary>
        /// Read by InitGridColumns and FillGroups. When false, the group column is not added and
        /// group data is ignored, so it has to be set before the grid columns are initialised.
        /// </summary>
        public bool ShouldGenerateGroupColumn { get; set; } = true;

        /// <summary>
        /// Date editors for the visit start and end columns. They are created in InitGridColumns
        /// rather than the constructor because their null text comes from properties the caller
        /// sets.
        /// </summary>
        private RepositoryItemDateEdit _visitStartRepositoryItem;
        private RepositoryItemDateEdit _visitEndRepositoryItem;
        /// <summary>
        /// Lookup editors for the group, visit zone, company and attendant columns. The Fill
        /// methods supply their data sources.
        /// </summary>
        private readonly RepositoryItemLookUpEdit _groupRepositoryItem;
        private readonly RepositoryItemLookUpEdit _visitZonesRepositoryItem;
        private readonly RepositoryItemLookUpEdit _companyRepositoryItem;
        private readonly RepositoryItemLookUpEdit _attendantRepositoryItem;
        private BarButtonItem _toolbarItemShowCreateVisitorWizard;
        private BarItem _popupMenuItemShowCreateVisitorWizard;
        private BarButtonItem _toolbarItemShowDeleteVisitorWizard;
        private BarItem _popupMenuItemShowDeleteVisitorWizard;
        private BarButtonItem _toolbarItemSynchronize;
        private BarItem _popupMenuItemSynchronize;
        private BarButtonItem _toolbarButtonShowUserCardPrintPreview;
        private BarItem _popupMenuShowUserCardPrintPreview;
        private BarButtonItem _toolbarButtonDeletePermanently;
        private BarItem _popupMenuItemDeletePermanently;
        private BarSubItem _toolbarMenuOnlineManagement;
        private BarSubItem _popupMenuOnlineManagement;
        private BarItem _popupMenuFindUsers;
        private BarButtonItem _toolbarButtonShowReport;
        private BarItem _popupMenuShowReport;
        private BarButtonItem _toolbarButtonFindUsers;
        /// <summary>
        /// Kept so the display-text handler can recognise these columns and HideLastActivityColumns
        /// can hide them.
        /// </summary>
        private GridColumn _lastActivityLoggedOnColumn;
        private GridColumn _lastActivityAccessPointColumn;
        private BarButtonItem _toolbarButtonShowDeletedVisitors;
        private BarItem _popupMenuShowDeletedVisitors;
        private BarButtonItem _toolbarItemShowResetCredentialAPB;
        private BarItem _popupMenuItemShowResetCredentialAPB;
        private IAccessUserPersonInfoGetter _visitorInfoGetter;
        /// <summary>
        /// Designer component container, disposed in Dispose when it is not null.
        /// </summary>
        private IContainer components;
        private RepositoryItemImageComboBox repositoryItemImageComboBox1;

        public AccessUserVisitorListView()
        {
            // Configures the inherited toolbar, grid and popup controls before anything is added
            // to them.
            InitializeComponent();

            // The group editor is created with DisplayName and the others with Name, each paired
            // with ID. Only the group editor also gets AutoSearch.
            _groupRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit("DisplayName", "ID");
            _groupRepositoryItem.SearchMode = SearchMode.AutoSearch;
            _groupRepositoryItem.AddColumn("Name");

            _visitZonesRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit("Name", "ID");
            _visitZonesRepositoryItem.AddColumn("Name");
            _companyRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit("Name", "ID");
            _companyRepositoryItem.AddColumn("Name");

            _attendantRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit("Name", "ID");
            _attendantRepositoryItem.AddColumn("Name");

            // The command items are created at construction, but most of their click handlers are
            // attached later in OnViewLoaded.
            CreateAdditionalMenuItems();
        }

        /// <summary>
        /// Creates the command pairs in a fixed sequence. Each creator passes its own priority,
        /// from Always+3 up to Always+12, which sets the item's serial position.
        /// </summary>
        private void CreateAdditionalMenuItems()
        {
            CreateToolbarShowVisitorWizardItem();
            CreatePopupShowVisitorWizardItem();
            CreateSynchronizeItem();
            CreateShowPermanentDeletePerson();
            CreateReportItem();
            CreateShowUserCardPrintPreview();
            CreateFindUsersItem();
            CreateShowDeletedAccessUserVisitors();
            CreateShowResetCredentialAPBItem();
        }


        /// <summary>
        /// Builds the toolbar Online Management submenu and its Add and Delete wizard buttons. The
        /// buttons are created on the submenu's own bar manager and then added to it. Their click
        /// handlers are attached in OnViewLoaded.
        /// </summary>
        private void CreateToolbarShowVisitorWizardItem()
        {
            _toolbarMenuOnlineManagement = ListControlToolbar.AddBarSubItem("menuOnlineManagement", "Online Management", (int)ToolbarItemVisibilityPriority.Always + 3, null, true);
            SvgImageSetterExtension.SetSvgImage(_toolbarMenuOnlineManagement, "wizard");

            _toolbarItemShowCreateVisitorWizard = new BarButtonItem(_toolbarMenuOnlineManagement.Manager, "Show Add Wizard");
            _toolbarItemShowCreateVisitorWizard.SetSvgImage(RacsSystemObjectCodes.RACS_395_AccessUserVisitor, (short)SubActions.Add);

            _toolbarItemShowDeleteVisitorWizard = new BarButtonItem(_toolbarMenuOnlineManagement.Manager, "Show Delete Wizard");
            _toolbarItemShowDeleteVisitorWizard.SetSvgImage(RacsSystemObjectCodes.RACS_395_AccessUserVisitor, (short)SubActions.Delete);

            _toolbarMenuOnlineManagement.AddItem(_toolbarItemShowCreateVisitorWizard);
            _toolbarMenuOnlineManagement.AddItem(_toolbarItemShowDeleteVisitorWizard);
        }

        /// <summary>
        /// Mirrors the toolbar submenu in the popup menu at the same priority. These popup items
        /// also get their click handlers here, at construction.
        /// </summary>
        private void CreatePopupShowVisitorWizardItem()
        {
            _popupMenuOnlineManagement = AddBarSubItemToPopUpMenu("menuOnlineManagement", "Online Management", (int) ToolbarItemVisibilityPriority.Always+3, null, true);
            SvgImageSetterExtension.SetSvgImage(_popupMenuOnlineManagement, "wizard");

            _popupMenuItemShowCreateVisitorWizard = new BarButtonItem(_popupMenuOnlineManagement.Manager, "Show Add Wizard");
            _popupMenuItemShowCreateVisitorWizard.SetSvgImage(RacsSystemObjectCodes.RACS_395_AccessUserVisitor, (short)SubActions.Add);
            _popupMenuItemShowCreateVisitorWizard.ItemClick += ToolbarItemShowCreateVisitorWizardItemClick;

            _popupMenuItemShowDeleteVisitorWizard = new BarButtonItem(_popupMenuOnlineManagement.Manager, "Show Delete Wizard");
            _popupMenuItemShowDeleteVisitorWizard.SetSvgImage(RacsSystemObjectCodes.RACS_395_AccessUserVisitor, (short)SubActions.Delete);
            _popupMenuItemShowDeleteVisitorWizard.ItemClick += ToolbarItemShowDeleteVisitorWizardItemClick;

            _popupMenuOnlineManagement.AddItem(_popupMenuItemShowCreateVisitorWizard);
            _popupMenuOnlineManagement.AddItem(_popupMenuItemShowDeleteVisitorWizard);
        }

        /// <summary>
        /// Creates the Synchronize pair at priority Always+4. Both items use the SynchronizeItems
        /// command image.
        /// </summary>
        private void CreateSynchronizeItem()
        {
            _toolbarItemSynchronize = ListControlToolbar.AddBarButton("toolbarItemSynchronize", "Synchronize", (int)ToolbarItemVisibilityPriority.Always + 4, null, false);
            _toolbarItemSynchronize.SetSvgImage(RacsCommands.SynchronizeItems);

            _popupMenuItemSynchronize = AddBarItemToPopUpMenu("popupMenuItemSynchronize", "Synchronize", (int)ToolbarItemVisibilityPriority.Always + 4, null, false);
            _popupMenuItemSynchronize.SetSvgImage(RacsCommands.SynchronizeItems);
        }

        /// <summary>
        /// Creates the permanent-delete pair at priority Always+5 with the standard
        /// permanent-delete image.
        /// </summary>
        private void CreateShowPermanentDeletePerson()
        {
            _toolbarButtonDeletePermanently = ListControlToolbar.AddBarButton("toolbarItemDeletePermanently", "Delete Permanently", (int)ToolbarItemVisibilityPriority.Always + 5, null, true);
            _toolbarButtonDeletePermanently.SetSvgImage(StandardCommands.CommandPermanentlyDelete);

            _popupMenuItemDeletePermanently = AddBarItemToPopUpMenu("popupMenuItemDeletePermanently", "Delete Permanently", (int)ToolbarItemVisibilityPriority.Always + 5, null, true);
            _popupMenuItemDeletePermanently.SetSvgImage(StandardCommands.CommandPermanentlyDelete);
        }

        /// <summary>
        /// Creates the report pair at priority Always+7. SetCommandState later hides the base
        /// class's own report entries in favour of these.
        /// </summary>
        private void CreateReportItem()
        {
            _toolbarButtonShowReport = ListControlToolbar.AddBarButton("toolbarItemReport", "Report", (int)ToolbarItemVisibilityPriority.Always + 7, null, true);
            _toolbarButtonShowReport.SetSvgImage(StandardCommands.CommandReport);

            _popupMenuShowReport = AddBarItemToPopUpMenu("popupMenuItemReport", "Report", (int)ToolbarItemVisibilityPriority.Always + 7, null, true);
            _popupMenuShowReport.SetSvgImage(StandardCommands.CommandReport);
        }

        /// <summary>
        /// The popup item receives a bitmap converted from the SVG image when it is created and
        /// then has the SVG image set as well. The toolbar button only gets the SVG.
        /// </summary>
        private void CreateShowUserCardPrintPreview()
        {
            _toolbarButtonShowUserCardPrintPreview = ListControlToolbar.AddBarButton("toolbarButtonShowUserCardPrintPreview", "Print User Card", (int)ToolbarItemVisibilityPriority.Always + 9, null, true);
            _toolbarButtonShowUserCardPrintPreview.SetSvgImage(RacsSystemObjectCodes.Report, (short)ReportCodes.CardFrontPreview);

            _popupMenuShowUserCardPrintPreview = AddBarItemToPopUpMenu("popupMenuShowUserCardPrintPreview", "Print User Card", (int)ToolbarItemVisibilityPriority.Always + 9, SystemImageService.GetSvgSystemObjectImage((short)RacsSystemObjectCodes.Report, (short)ReportCodes.CardFrontPreview).ToBitmap(), true);
            _popupMenuShowUserCardPrintPreview.SetSvgImage(RacsSystemObjectCodes.Report, (short)ReportCodes.CardFrontPreview);
        }

        private void CreateFindUsersItem()
        {
            _toolbarButtonFindUsers = ListControlToolbar.AddBarButton("popupMenuFindUsers", "Find users", (int)ToolbarItemVisibilityPriority.Always + 10, null, true);
            _toolbarButtonFindUsers.SetSvgImage(RacsSystemObjectCodes.RACS_393_AccessUser, (short)AccessUserCodes.LocationReport);

            _popupMenuFindUsers = AddBarItemToPopUpMenu("popupMenuFindUsers", "Find users", (int)ToolbarItemVisibilityPriority.Always + 10, null, true);
            _popupMenuFindUsers.SetSvgImage(RacsSystemObjectCodes.RACS_393_AccessUser, (short)AccessUserCodes.LocationReport);
        }

        /// <summary>
        /// Both items share one caption and priority, and a single call puts the same grey icon on
        /// both image options.
        /// </summary>
        private void CreateShowDeletedAccessUserVisitors()
        {
            const string caption = "Show Deleted Visitors";
            const int serialIndex = (int)ToolbarItemVisibilityPriority.Always + 11;

            _toolbarButtonShowDeletedVisitors = ListControlToolbar.AddBarButton("toolbarDeletedAccessUserVisitors", caption, serialIndex, null, true);
            _popupMenuShowDeletedVisitors = AddBarItemToPopUpMenu("popupMenuDeletedAccessUserVisitors", caption, serialIndex, null, true);
            SetSvgImage(new ImageOptions[] { _toolbarButtonShowDeletedVisitors.ImageOptions, _popupMenuShowDeletedVisitors.ImageOptions }, SystemImageService["person_delete_grey"]);
        }

        /// <summary>
        /// The toolbar button starts hidden. SetCommandState can show it once the reset command
        /// state is anything other than Invisible; the popup item is not hidden at creation.
        /// </summary>
        private void CreateShowResetCredentialAPBItem()
        {
            const string caption = "Reset Credential APB";
            const int priority = (int)ToolbarItemVisibilityPriority.Always + 12;
            const string iconName = "access_credential_reset_passback";

            _toolbarItemShowResetCredentialAPB = ListControlToolbar.AddBarButton("toolbarItemShowResetCredentialAPB", caption, priority, null, true);
            SvgImageSetterExtension.SetSvgImage(_toolbarItemShowResetCredentialAPB, iconName);
            _toolbarItemShowResetCredentialAPB.Visibility = BarItemVisibility.Never;

            _popupMenuItemShowResetCredentialAPB = AddBarItemToPopUpMenu("popupMenuItemShowResetCredentialAPB", caption, priority, null, false);
            SvgImageSetterExtension.SetSvgImage(_popupMenuItemShowResetCredentialAPB, iconName);
        }

        /// <summary>
        /// Handlers are attached only after the base view has loaded, so toolbar clicks before that
        /// have no handler. Each toolbar item and its popup twin share one handler.
        /// </summary>
        protected override void OnViewLoaded()
        {
            base.OnViewLoaded();

            _toolbarButtonShowReport.ItemClick += ToolbarItemReportItemClick;
            _popupMenuShowReport.ItemClick += ToolbarItemReportItemClick;
            _toolbarItemShowCreateVisitorWizard.ItemClick += ToolbarItemShowCreateVisitorWizardItemClick;
            _popupMenuItemShowCreateVisitorWizard.ItemClick += ToolbarItemShowCreateVisitorWizardItemClick;
            _toolbarItemShowDeleteVisitorWizard.ItemClick += ToolbarItemShowDeleteVisitorWizardItemClick;
            _popupMenuItemShowDeleteVisitorWizard.ItemClick += ToolbarItemShowDeleteVisitorWizardItemClick;
            _toolbarItemSynchronize.ItemClick += ToolbarButtonSynchronizeClick;
            _popupMenuItemSynchronize.ItemClick += ToolbarButtonSynchronizeClick;
            _toolbarButtonDeletePermanently.ItemClick += ToolbarItemDeletePermanentlyClick;
            _popupMenuItemDeletePermanently.ItemClick += ToolbarItemDeletePermanentlyClick;
            _toolbarButtonShowUserCardPrintPreview.ItemClick += ToolbarButtonShowUserCardPrintPreviewItemClick;
            _popupMenuShowUserCardPrintPreview.ItemClick += ToolbarButtonShowUserCardPrintPreviewItemClick;
            _toolbarButtonFindUsers.ItemClick += PopupButtonFindUsersClick;
            _popupMenuFindUsers.ItemClick += PopupButtonFindUsersClick;
            _toolbarButtonShowDeletedVisitors.ItemClick += ToolbarButtonShowDeletedVisitorsItemClick;
            _popupMenuShowDeletedVisitors.ItemClick += ToolbarButtonShowDeletedVisitorsItemClick;
            _toolbarItemShowResetCredentialAPB.ItemClick += ToolbarItemShowResetCredentialAPBItemClick;
            _popupMenuItemShowResetCredentialAPB.ItemClick += ToolbarItemShowResetCredentialAPBItemClick;
        }
        /// <summary>
        /// Each click handler below ignores its arguments and calls the matching On...Command
        /// method, which forwards to EventsHandler.
        /// </summary>
        private void ToolbarItemReportItemClick(object sender, ItemClickEventArgs e)
        {
            OnReportCommand();
        }
        private void ToolbarItemDeletePermanentlyClick(object sender, ItemClickEventArgs e)
        {
            OnDeletePermanentlyCommand();
        }
        private void ToolbarItemShowCreateVisitorWizardItemClick(object sender, ItemClickEventArgs e)
        {
            OnShowCreateVisitorWizardCommand();
        }
        private void ToolbarItemShowDeleteVisitorWizardItemClick(object sender, ItemClickEventArgs e)
        {
            OnShowDeleteVisitorWizardCommand();
        }
        private void ToolbarButtonShowUserCardPrintPreviewItemClick(object sender, ItemClickEventArgs e)
        {
            OnShowCardTemplateSelectViewCommand();
        }
        private void PopupButtonFindUsersClick(object sender, ItemClickEventArgs e)
        {
            OnShowUsersLocationCommand();
        }
        private void ToolbarButtonShowDeletedVisitorsItemClick(object sender, ItemClickEventArgs e)
        {
            OnShowDeletedViewCommand();
        }
        private void ToolbarButtonSynchronizeClick(object sender, ItemClickEventArgs e)
        {
            OnSynchronizeCommand();
        }
        private void ToolbarItemShowResetCredentialAPBItemClick(object sender, ItemClickEventArgs e)
        {
            OnShowResetCredentialAPBCommand();
        }

        /// <summary>
        /// Adds columns with serial indexes 1 to 17, skipping index 5 when
        /// ShouldGenerateGroupColumn is false. Captions and null texts are copied from the caption
        /// properties at this moment, so those properties must be assigned before this runs.
        /// Changing them later does not alter columns already built.
        /// </summary>
        protected override void InitGridColumns()
        {
            AddColumnToGrid(GridControlHelper.CreateColumn("ID", 1).Width(50));
            AddColumnToGrid(GridControlHelper.CreateColumn("Name", 2).Width(150).Caption(GridColumnNameCaption));
            AddColumnToGrid(GridControlHelper.CreateColumn("FirstName", 3).Width(150).Caption(GridColumnFirstNameCaption));

            AddColumnToGrid(GridControlHelper.CreateColumn("LastName", 4).Width(150).Caption(GridColumnLastNameCaption));
            if (ShouldGenerateGroupColumn)
            {
                // The dropdown caption is set before the column is built. Filtering by DisplayText
                // makes the auto-filter row match the shown group name rather than the stored ID.
                _groupRepositoryItem.Columns["Name"].Caption = GridColumnGroupRepositoryCaption;
                var groupColumn = GridControlHelper.CreateColumn("GroupID", 5)
                    .Width(150)
                    .Caption(GridColumnGroupCaption)
                    .RepositoryItem(_groupRepositoryItem);
                groupColumn.FilterMode = ColumnFilterMode.DisplayText;
                AddColumnToGrid(groupColumn);
            }

            RepositoryItemLookUpEditExtension.NullText(_companyRepositoryItem, GridColumnCompanyNullText);
            _companyRepositoryItem.Columns["Name"].Caption = GridColumnCompanyCaption;
            AddColumnToGrid(GridControlHelper.CreateColumn("CompanyID", 6).Width(150).Caption(GridColumnCompanyCaption).RepositoryItem(_companyRepositoryItem));

            AddColumnToGrid(GridControlHelper.CreateColumn("Email", 7).Width(150).Caption(GridColumnEmailCaption));

            AddColumnToGrid(GridControlHelper.CreateColumn("Phone", 8).Width(150).Caption(GridColumnPhoneCaption));

            AddColumnToGrid(GridControlHelper.CreateColumn("VisitPurpose", 9).Width(300).Caption(GridColumnVisitPurposeCaption));

            // Built here so they pick up the current null-text properties. The "g" format shows a
            // general date with short time.
            _visitStartRepositoryItem = RepositoryItemHelper.CreateDateEdit(GridColumnVisitStartNullText);
            _visitEndRepositoryItem = RepositoryItemHelper.CreateDateEdit(GridColumnVisitEndNullText);

            AddColumnToGrid(GridControlHelper.CreateColumn("VisitStart", 10).Width(120).Caption(GridColumnVisitStartCaption).DisplayFormatString("g", FormatType.DateTime).RepositoryItem(_visitStartRepositoryItem));
            AddColumnToGrid(GridControlHelper.CreateColumn("VisitEnd", 11).Width(120).Caption(GridColumnVisitEndCaption).DisplayFormatString("g", FormatType.DateTime).RepositoryItem(_visitEndRepositoryItem));

            RepositoryItemLookUpEditExtension.NullText(_visitZonesRepositoryItem, GridColumnVisitZoneNullText);
            AddColumnToGrid(GridControlHelper.CreateColumn("VisitZoneID", 12).Width(100).Caption(GridColumnVisitZoneCaption).RepositoryItem(_visitZonesRepositoryItem));
            RepositoryItemLookUpEditExtension.NullText(_attendantRepositoryItem, GridColumnVisitZoneNullText);
            AddColumnToGrid(GridControlHelper.CreateColumn("AttendantID", 13).Width(150).Caption(GridColumnAttendantPersonCaption).RepositoryItem(_attendantRepositoryItem));
            // ToWhom and CardNotReturned start hidden, but the user can show them from the
            // customization form.
            AddColumnToGrid(GridControlHelper.CreateColumn("ToWhom", 14).Width(120).Caption(GridColumnToWhomCaption).Visible(false).VisibleInCustomizationForm(true));
            AddColumnToGrid(GridControlHelper.CreateColumn("CardNotReturned", 15).Width(100).Caption(GridColumnCardNotReturnedCaption).Visible(false).VisibleInCustomizationForm(true));
            // Stored in a field so OnGridViewCustomColumnDisplayText can substitute null text for
            // missing dates. The display format comes from DateTimePattern.Get.
            _lastActivityLoggedOnColumn = GridControlHelper.CreateColumn("LastActivityLoggedOn", 16).Width(150).Caption(GridColumnLastActivityLoggedOnCaption).DisplayFormatString(DateTimePattern.Get(), FormatType.DateTime);
            AddColumnToGrid(_lastActivityLoggedOnColumn);

            // Unbound string column, hidden by default and filtered by its display text. It is
            // stored so the display-text handler can replace empty values.
            _lastActivityAccessPointColumn = GridControlHelper.CreateColumn(LAST_ACTIVITY_POINT_COLUMN_NAME, 17)
                .Width(100).Caption(GridColumnLastActivityAccessPointCaption).UnboundType(UnboundColumnType.String)
                .Visible(false);
            _lastActivityAccessPointColumn.FilterMode = ColumnFilterMode.DisplayText;
            AddColumnToGrid(_lastActivityAccessPointColumn);
        }

        /// <summary>
        /// Runs after the base handler and only replaces text for the two last-activity columns,
        /// and only when ListSourceRowIndex is not int.MinValue. Example: a visitor whose
        /// LastActivityLoggedOn is null shows GridColumnLastActivityLoggedOnNullText, and an access
        /// point value of null or "" shows GridColumnLastActivityAccessPointNullText.
        /// </summary>
        protected override void OnGridViewCustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            base.OnGridViewCustomColumnDisplayText(sender, e);

            // e.Value as DateTime? yields null for a null value or any value that is not a
            // DateTime, so both cases get the null text.
            if (e.Column == _lastActivityLoggedOnColumn && e.ListSourceRowIndex != int.MinValue && !(e.Value as DateTime?).HasValue)
            {
                e.DisplayText = GridColumnLastActivityLoggedOnNullText;
                return;
            }

            // IsNullOrEmpty is called on the result of the as-cast, so a value that is not a
            // string is treated like an empty one here.
            if (e.Column == _lastActivityAccessPointColumn && e.ListSourceRowIndex != int.MinValue && (e.Value as string).IsNullOrEmpty())
            {
                e.DisplayText = GridColumnLastActivityAccessPointNullText;
            }
        }

        /// <summary>
        /// Maps each visitor command code to its toolbar and popup items, taking Enabled from
        /// IsEnabled and Visibility from IsVisible. The add, delete and permanent-delete codes
        /// change only Enabled, while the other listed codes also change visibility. Any other code
        /// is passed to the base class.
        /// </summary>
        public override void SetCommandState(Dratara.Application.Commands.ICommand command, Dratara.Application.Commands.CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case (short)RacsCommands.AccessUserVisitorAdd:
                    _toolbarItemShowCreateVisitorWizard.Enabled = _popupMenuItemShowCreateVisitorWizard.Enabled = IsEnabled(commandState);
                    break;
                case (short)RacsCommands.AccessUserVisitorDelete:
                    _toolbarItemShowDeleteVisitorWizard.Enabled = _popupMenuItemShowDeleteVisitorWizard.Enabled = IsEnabled(commandState);
                    break;
                case (short)StandardCommands.CommandPermanentlyDelete:
                    _toolbarButtonDeletePermanently.Enabled = _popupMenuItemDeletePermanently.Enabled = IsEnabled(commandState);
                    break;
                case (short)RacsCommands.AccessUserVisitorCardPrint:
                    _toolbarButtonShowUserCardPrintPreview.Enabled = IsEnabled(commandState);
                    _popupMenuShowUserCardPrintPreview.Enabled = IsEnabled(commandState);
                    _toolbarButtonShowUserCardPrintPreview.Visibility = IsVisible(commandState);
                    _popupMenuShowUserCardPrintPreview.Visibility = IsVisible(commandState);
                    break;
                case (short)StandardCommands.CommandReport:
                    _toolbarButtonShowReport.Enabled = IsEnabled(commandState);
                    _toolbarButtonShowReport.Visibility = IsVisible(commandState);
                    _popupMenuShowReport.Enabled = IsEnabled(commandState);
                    _popupMenuShowReport.Enabled = IsEnabled(commandState);
                    // Besides updating the visitor report pair, this hides the base toolbar's
                    // report button and barReport every time the report state is applied.
                    ListControlToolbar.btnReport.Visibility = BarItemVisibility.Never;
                    barReport.Visibility = BarItemVisibility.Never;
                    break;
                case (short)RacsCommands.AccessUserLocation:
                    _popupMenuFindUsers.Enabled = IsEnabled(commandState);
                    _popupMenuFindUsers.Visibility = IsVisible(commandState);
                    _toolbarButtonFindUsers.Enabled = IsEnabled(commandState);
                    _toolbarButtonFindUsers.Visibility = IsVisible(commandState);
                    break;
                case (short)RacsCommands.SynchronizeItems:
                    _toolbarItemSynchronize.Enabled = IsEnabled(commandState);
                    _toolbarItemSynchronize.Visibility = IsVisible(commandState);
                    _popupMenuItemSynchronize.Enabled = IsEnabled(commandState);
                    _popupMenuItemSynchronize.Visibility = IsVisible(commandState);
                    break;
                // SetCommandState is the only place in this class that changes the reset toolbar
                // button's Visibility after it was hidden at creation.
                case (short)RacsCommands.AccessUserVisitorResetCredentialAPB:
                    _toolbarItemShowResetCredentialAPB.Enabled = IsEnabled(commandState);
                    _popupMenuItemShowResetCredentialAPB.Enabled = IsEnabled(commandState);
                    _toolbarItemShowResetCredentialAPB.Visibility = IsVisible(commandState);
                    _popupMenuItemShowResetCredentialAPB.Visibility = IsVisible(commandState);
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }
        /// <summary>
        /// Only Invisible hides an item. Every other state, including a disabled one, maps to
        /// BarItemVisibility.Always.
        /// </summary>
        protected override BarItemVisibility IsVisible(Dratara.Application.Commands.CommandState commandState)
        {
            return commandState == Dratara.Application.Commands.CommandState.Invisible ? BarItemVisibility.Never : BarItemVisibility.Always;
        }

        /// <summary>
        /// Returns the focused visitor's ID, or -7000 when there is no focused row or it is not an
        /// AccessUserVisitor.
        /// </summary>
        public override object GetSelectedRowId()
        {
            return (FocusedRow as AccessUserVisitor)?.ID ?? -7000;
        }

        /// <summary>
        /// Replaces the stored visitor that has the same ID with the given instance, at the same
        /// index. An argument that is not a visitor throws ArgumentException first. Single then
        /// throws InvalidOperationException when no stored visitor, or more than one, has that ID.
        /// </summary>
        public override void UpdateSelectedRow(object data)
        {
            if (!(data is AccessUserVisitor))
                throw new System.ArgumentException("Invalid param type", nameof(data));
            var visitor = data as AccessUserVisitor;
            _accessUserVisitorCollection[_accessUserVisitorCollection.IndexOf(_accessUserVisitorCollection.Single(ap => ap.ID == visitor.ID))] = visitor;
        }

        /// <summary>
        /// Appends to the bound collection and moves focus to the last grid row. Unlike
        /// AddRowsAndSelectLastAdded, it does not check for an existing ID.
        /// </summary>
        public override void AddRowAndSelectIt(object data)
        {
            if (!(data is AccessUserVisitor))
                throw new System.ArgumentException("Invalid param type", nameof(data));
            _accessUserVisitorCollection.Add(data as AccessUserVisitor);
            MoveLast();
        }

        /// <summary>
        /// Removes the focused visitor. If the focused row is not an AccessUserVisitor, the as-cast
        /// passes null to Remove.
        /// </summary>
        public override void RemoveSelectedRow()
        {
            _accessUserVisitorCollection.Remove(FocusedRow as AccessUserVisitor);
        }

        /// <summary>
        /// Marks the focused visitor with state 4 and then calls ResetBindings so bound controls
        /// are told to reread the collection.
        /// </summary>
        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            (FocusedRow as AccessUserVisitor).State = 4;
            _accessUserVisitorCollection.ResetBindings();
        }

        /// <summary>
        /// Hides the base property with a typed one. The getter uses an explicit cast, so it throws
        /// InvalidCastException when the base handler is an object that does not implement
        /// IAccessUserVisitorListViewEvents. A null handler stays null.
        /// </summary>
        public new IAccessUserVisitorListViewEvents EventsHandler
        {
            get => (IAccessUserVisitorListViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }

        /// <summary>
        /// Caption and null-text properties set by the caller. InitGridColumns reads the captions
        /// once, while the display-text handler reads the two last-activity null texts on every
        /// event, so later changes to those two still take effect.
        /// </summary>
        public string GridColumnFirstNameCaption { get; set; }
        public string GridColumnLastNameCaption { get; set; }
        public string GridColumnGroupCaption { get; set; }
        public string GridColumnGroupRepositoryCaption { get; set; }
        public string GridColumnGroupNullText { get; set; }
        public string GridColumnCompanyCaption { get; set; }
        public string GridColumnEmailCaption { get; set; }
        public string GridColumnPhoneCaption { get; set; }
        public string GridColumnExternalIdentifierCaption { get; set; }
        public string GridColumnInformationReferenceCaption { get; set; }
        public string GridColumnVisitZoneCaption { get; set; }
        public string GridColumnVisitZoneNullText { get; set; }
        public string GridColumnVisitPurposeCaption { get; set; }
        public string GridColumnVisitStartCaption { get; set; }
        public string GridColumnVisitEndCaption { get; set; }
        public string GridColumnAttendantPersonCaption { get; set; }
        public string GridColumnVisitStartNullText { get; set; }
        public string GridColumnVisitEndNullText { get; set; }
        public string GridColumnCompanyNullText { get; set; }
        public string GridColumnToWhomCaption { get; set; }
        public string GridColumnCardNotReturnedCaption { get; set; }
        public string GridColumnLastActivityLoggedOnCaption { get; set; }
        public string GridColumnLastActivityAccessPointCaption { get; set; }
        public string GridColumnLastActivityLoggedOnNullText { get; set; }
        public string GridColumnLastActivityAccessPointNullText { get; set; }

        /// <summary>
        /// Write-only. Sets the text the group lookup shows when a row has no group value.
        /// </summary>
        public string NoneText
        {
            set => _groupRepositoryItem.NullText = value;
        }

        /// <summary>
        /// Each write-only caption property below gives the same text to the toolbar item and its
        /// popup twin through one chained assignment.
        /// </summary>
        public string ButtonFindUsers
        {
            set => _popupMenuFindUsers.Caption = _toolbarButtonFindUsers.Caption = value;
        }

        public string DeletePermanentlyButtonCaption
        {
            set => _toolbarButtonDeletePermanently.Caption = _popupMenuItemDeletePermanently.Caption = value;
        }

        public string ButtonOnlineManagementText
        {
            set => _popupMenuOnlineManagement.Caption = _toolbarMenuOnlineManagement.Caption = value;
        }

        public string ButtonShowCreateVisitorWizardText
        {
            set => _toolbarItemShowCreateVisitorWizard.Caption = _popupMenuItemShowCreateVisitorWizard.Caption = value;
        }

        public string ButtonShowDeleteVisitorWizardText
        {
            set => _toolbarItemShowDeleteVisitorWizard.Caption = _popupMenuItemShowDeleteVisitorWizard.Caption = value;
        }

        public string PrintUserCardBtnCaption
        {
            set => _toolbarButtonShowUserCardPrintPreview.Caption = _popupMenuShowUserCardPrintPreview.Caption = value;
        }

        public string ButtonSynchronizeText
        {
            set => _toolbarItemSynchronize.Caption = _popupMenuItemSynchronize.Caption = value;
        }

        public string ButtonShowDeletedVisitorsText
        {
            set => _toolbarButtonShowDeletedVisitors.Caption = _popupMenuShowDeletedVisitors.Caption = value;
        }

        /// <summary>
        /// The getter reads only the toolbar caption, while the setter updates both items.
        /// </summary>
        public override string ReportButtonCaption
        {
            get => _toolbarButtonShowReport.Caption;
            set => _toolbarButtonShowReport.Caption = _popupMenuShowReport.Caption = value;
        }

        public string ButtonResetCredentialAPBText
        {
            set => _popupMenuItemShowResetCredentialAPB.Caption = _toolbarItemShowResetCredentialAPB.Caption = value;
        }

        /// <summary>
        /// Builds a new list from the array, wraps it in a fresh collection and binds it, replacing
        /// any earlier data. A null array makes ToList throw ArgumentNullException.
        /// </summary>
        public void FillControls(AccessUserVisitor[] accessUserVisitors)
        {
            _accessUserVisitorCollection = new AccessUserVisitorCollection(accessUserVisitors.ToList());
            DataSource = _accessUserVisitorCollection;
        }

        public void FillInfoGetter(IAccessUserPersonInfoGetter visitorInfoGetter)
        {
            _visitorInfoGetter = visitorInfoGetter;
        }

        /// <summary>
        /// Ignored when the group column is not generated, so the group editor is then left without
        /// data.
        /// </summary>
        public void FillGroups(System.Collections.Generic.IList<AccessUserGroup> groups)
        {
            if (!ShouldGenerateGroupColumn)
            {
                return;
            }
            _groupRepositoryItem.DataSource = groups;
        }

        /// <summary>
        /// The visit zone, company and attendant lists are assigned directly as lookup data
        /// sources, without the guard FillGroups applies.
        /// </summary>
        public void FillVisitZones(System.Collections.Generic.IList<VisitZone> visitZones)
        {
            _visitZonesRepositoryItem.DataSource = visitZones;
        }

        public void FillCompanies(System.Collections.Generic.IList<UniversalDictionaryItem> universalDictionaryCompanies)
        {
            _companyRepositoryItem.DataSource = universalDictionaryCompanies;
        }

        public void FillAttendants(System.Collections.Generic.IList<AccessUserPerson> attendants)
        {
            _attendantRepositoryItem.DataSource = attendants;
        }

        /// <summary>
        /// Removes the visitor with the given ID. When none matches, FirstOrDefault yields null and
        /// that null is passed to Remove.
        /// </summary>
        public void DeleteVisitorFromView(int id)
        {
            _accessUserVisitorCollection.Remove(_accessUserVisitorCollection.FirstOrDefault(v => v.ID == id));
        }

        /// <summary>
        /// Hides both last-activity columns and also takes them out of the customization form, so
        /// the user cannot show them again.
        /// </summary>
        public void HideLastActivityColumns()
        {
            _lastActivityLoggedOnColumn.Visible = false;
            _lastActivityLoggedOnColumn.VisibleInCustomizationForm(false);
            _lastActivityAccessPointColumn.Visible = false;
            _lastActivityAccessPointColumn.VisibleInCustomizationForm(false);
        }

        /// <summary>
        /// Each On...Command method forwards to the typed event handler and does nothing when
        /// EventsHandler is null.
        /// </summary>
        public void OnTestCommand()
        {
            EventsHandler?.OnTestCommand();
        }

        public void OnShowCreateVisitorWizardCommand()
        {
            EventsHandler?.OnShowCreateVisitorWizardCommand();
        }

        public void OnShowDeleteVisitorWizardCommand()
        {
            EventsHandler?.OnShowDeleteVisitorWizardCommand();
        }

        public void OnShowCardTemplateSelectViewCommand()
        {
            EventsHandler?.OnShowCardTemplateSelectViewCommand();
        }

        public void OnDeletePermanentlyCommand()
        {
            EventsHandler?.OnDeletePermanentlyCommand();
        }

        public void OnShowDeletedViewCommand()
        {
            EventsHandler?.OnShowDeletedViewCommand();
        }

        public void OnShowUsersLocationCommand()
        {
            EventsHandler?.OnShowUsersLocationCommand();
        }

        public void OnSynchronizeCommand()
        {
            EventsHandler?.OnSynchronizeCommand();
        }

        public void OnShowResetCredentialAPBCommand()
        {
            EventsHandler?.OnShowResetCredentialAPBCommand();
        }

        /// <summary>
        /// Adds only visitors whose ID is not already in the collection and then selects the last
        /// one added. Example: with IDs 1 and 2 shown and input IDs 2, 3 and 4, visitors 3 and 4
        /// are added and 4 is selected. If every input ID already exists, nothing changes. Repeated
        /// IDs inside the input list are not filtered against each other.
        /// </summary>
        public void AddRowsAndSelectLastAdded(System.Collections.Generic.IList<AccessUserVisitor> visitors)
        {
            var newVisitors = new System.Collections.Generic.List<AccessUserVisitor>();
            foreach (var visitor in visitors)
            {
                if (!_accessUserVisitorCollection.Any(p => p.ID == visitor.ID))
                {
                    newVisitors.Add(visitor);
                }
            }

            if (newVisitors.Count == 0)
            {
                return;
            }

            _accessUserVisitorCollection.AddRange(newVisitors);
            var lastVisitor = newVisitors.Last();
            SelectVisitorByIdAfterAdd(lastVisitor.ID);
        }
        /// <summary>
        /// Refreshes the grid so it sees the new rows and forces ascending ID sort before
        /// searching. The row handle found therefore matches the sorted order.
        /// </summary>
        private void SelectVisitorByIdAfterAdd(int id)
        {
            gridView.RefreshData();
            gridView.Columns["ID"].SortOrder = ColumnSortOrder.Ascending;
            SelectRowByObjectId(id);
        }
        /// <summary>
        /// Scans data row handles 0 to DataRowCount-1 and acts on the first row that is an
        /// AccessUserPerson with the given ID: it clears any earlier selection, then focuses and
        /// selects that row. If no row matches, focus and selection are left unchanged.
        /// </summary>
        public void SelectRowByObjectId(int id)
        {
            for (var i = 0; i < gridView.DataRowCount; i++)
            {
                if (gridView.GetRow(i) is AccessUserPerson row && row.ID == id)
                {
                    gridView.ClearSelection();
                    gridView.FocusedRowHandle = i;
                    gridView.SelectRow(i);
                    return;
                }
            }
        }

        /// <summary>
        /// Disposes the designer container, when there is one, before the base class cleans up its
        /// own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup of the inherited toolbar, split container, grid, tooltip and error label,
        /// wrapped in BeginInit/EndInit and SuspendLayout/ResumeLayout so the settings are applied
        /// as one batch. It also registers two image combo box repository items with the grid,
        /// turns on the auto-filter row and hides the group panel.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(AccessUserVisitorListView));
            var baseRepositoryItemImageComboBox = new RepositoryItemImageComboBox();
            repositoryItemImageComboBox1 = new RepositoryItemImageComboBox();
            ((ISupportInitialize)popupMenu).BeginInit();
            ((ISupportInitialize)splitContainerControl1).BeginInit();
            splitContainerControl1.SuspendLayout();
            ((ISupportInitialize)gridView).BeginInit();
            ((ISupportInitialize)gridControl).BeginInit();
            ((ISupportInitialize)baseRepositoryItemImageComboBox).BeginInit();
            ((ISupportInitialize)repositoryItemImageComboBox1).BeginInit();
            SuspendLayout();
            // 
            // ListControlToolbar
            // 
            controlIdExtender.SetControlId(ListControlToolbar, null);
            ListControlToolbar.Size = new Size(682, 39);
            // 
            // notificationColumn
            // 
            notificationColumn.OptionsColumn.AllowEdit = false;
            notificationColumn.OptionsColumn.AllowFocus = false;
            notificationColumn.OptionsColumn.AllowGroup = DefaultBoolean.False;
            notificationColumn.OptionsColumn.AllowIncrementalSearch = false;
            notificationColumn.OptionsColumn.AllowMerge = DefaultBoolean.False;
            notificationColumn.OptionsColumn.AllowMove = false;
            notificationColumn.OptionsColumn.AllowShowHide = false;
            notificationColumn.OptionsColumn.AllowSize = false;
            notificationColumn.OptionsColumn.FixedWidth = true;
            notificationColumn.OptionsColumn.Printable = DefaultBoolean.False;
            notificationColumn.OptionsColumn.ReadOnly = true;
            notificationColumn.OptionsColumn.ShowCaption = false;
            notificationColumn.OptionsColumn.ShowInCustomizationForm = false;
            notificationColumn.OptionsColumn.ShowInExpressionEditor = false;
            notificationColumn.OptionsFilter.AllowAutoFilter = false;
            notificationColumn.OptionsFilter.AllowFilter = false;
            // 
            // splitContainerControl1
            // 
            controlIdExtender.SetControlId(splitContainerControl1, null);
            splitContainerControl1.Size = new Size(682, 492);
            // 
            // gridView
            // 
            gridView.AppearancePrint.HeaderPanel.Options.UseTextOptions = true;
            gridView.AppearancePrint.HeaderPanel.TextOptions.Trimming = Trimming.Character;
            gridView.AppearancePrint.HeaderPanel.TextOptions.WordWrap = WordWrap.Wrap;
            gridView.OptionsView.AnimationType = GridAnimationType.NeverAnimate;
            gridView.OptionsView.ShowAutoFilterRow = true;
            gridView.OptionsView.ShowGroupPanel = false;
            // 
            // gridControl
            // 
            controlIdExtender.SetControlId(gridControl, null);
            baseRepositoryItemImageComboBox.AutoHeight = false;
            baseRepositoryItemImageComboBox.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            baseRepositoryItemImageComboBox.GlyphAlignment = HorzAlignment.Center;
            baseRepositoryItemImageComboBox.Items.AddRange(new ImageComboBoxItem[] { new ImageComboBoxItem("", (byte)4, 3) });
            baseRepositoryItemImageComboBox.Name = "repositoryItemImageComboBox1";
            baseRepositoryItemImageComboBox.SmallImages = imageList;
            gridControl.RepositoryItems.AddRange(new RepositoryItem[] { baseRepositoryItemImageComboBox, repositoryItemImageComboBox1 });
            gridControl.Size = new Size(682, 428);
            // 
            // toolTipController
            // 
            toolTipController.Appearance.BackColor = Color.White;
            toolTipController.Appearance.BackColor2 = Color.Red;
            toolTipController.Appearance.Options.UseBackColor = true;
            // 
            // lblError
            // 
            lblError.Appearance.BackColor = SystemColors.Info;
            lblError.Appearance.ForeColor = Color.Red;
            lblError.Appearance.ImageAlign = ContentAlignment.MiddleLeft;
            lblError.Size = new Size(682, 20);
            // 
            // repositoryItemImageComboBox1
            // 
            repositoryItemImageComboBox1.AutoHeight = false;
            repositoryItemImageComboBox1.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            repositoryItemImageComboBox1.GlyphAlignment = HorzAlignment.Center;
            repositoryItemImageComboBox1.Items.AddRange(new ImageComboBoxItem[] { new ImageComboBoxItem("", (byte)4, 3) });
            repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            repositoryItemImageComboBox1.SmallImages = imageList;
            // 
            // AccessUserVisitorListView
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            controlIdExtender.SetControlId(this, null);
            Name = "AccessUserVisitorListView";
            Size = new Size(682, 512);
            ((ISupportInitialize)popupMenu).EndInit();
            ((ISupportInitialize)splitContainerControl1).EndInit();
            splitContainerControl1.ResumeLayout(false);
            ((ISupportInitialize)gridView).EndInit();
            ((ISupportInitialize)baseRepositoryItemImageComboBox).EndInit();
            ((ISupportInitialize)gridControl).EndInit();
            ((ISupportInitialize)repositoryItemImageComboBox1).EndInit();
            ResumeLayout(false);
        }
    }
}
