/*
 * Shows access credentials in a DevExpress grid and turns toolbar and popup-menu clicks into calls
 * on an events handler. A caller fills the view through the Fill methods and the caption
 * properties. The grid binds to a private collection built by FillControls, and the row update,
 * add and remove methods then edit that collection in place. SetCommandState decides which extra
 * bar items are enabled and shown, and IsVisible hides any item whose state is Disable. Grid
 * events add behaviour per cell: visitor-icon date editors and tooltips once
 * PrepareViewToDisplaySpecialDateCellForVisitorCredentials has run, owner links resolved through
 * three global-to-local ID maps, greyed italic rows for outdated credentials, and an unbound
 * column filled from the info getter.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Helpers;
using Dratara.Presentation.Components.Helpers;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using ListView = Dratara.Presentation.WindowsForms.StandardView.Core.ListView;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// Plugs into the shared ListView base through overrides for column setup, cell clicks,
    /// tooltips, row style and command state, and implements IAccessCredentialListView with the
    /// members in the regions below.
    /// </summary>
    public class AccessCredentialListView
        : ListView,
          IAccessCredentialListView
    {
        /// <summary>
        /// Field name of the unbound access point column. OnGridViewCustomUnboundColumnData
        /// compares e.Column.FieldName against this same constant, so both uses must stay in step
        /// or the column stays empty.
        /// </summary>
        private const string LAST_ACTIVITY_POINT_COLUMN_NAME = "LastActivityPointName";

        /// <summary>
        /// Bound to the grid as DataSource by FillControls and null until then. UpdateSelectedRow,
        /// UpdateSelectedRows, AddRowAndSelectIt and RemoveSelectedRow all use it directly, so
        /// FillControls has to run before any of them.
        /// </summary>
        private AccessCredentialCollection _accessCredentialCollection;
        /// <summary>
        /// InitGridColumns creates the plain date editors, and
        /// PrepareViewToDisplaySpecialDateCellForVisitorCredentials replaces them with new
        /// instances. The WithVisitorIcon pair exists only after that call.
        /// GridView_CustomRowCellEdit picks one editor of each pair per row.
        /// </summary>
        private RepositoryItemDateEdit _activationTimeRepositoryItem;
        private RepositoryItemDateEdit _activationTimeRepositoryItemWithVisitorIcon;
        private RepositoryItemDateEdit _expiryTimeRepositoryItem;
        private RepositoryItemDateEdit _expiryTimeRepositoryItemWithVisitorIcon;
        /// <summary>
        /// Image combo boxes for the status, owner type and owner columns. InitGridColumns creates
        /// them, and the FillCredential methods fill them later after clearing their items, so a
        /// repeated fill replaces entries rather than adding duplicates.
        /// </summary>
        private RepositoryItemImageComboBox _statusRepositoryItem;
        private RepositoryItemImageComboBox _ownerTypeRepositoryItem;
        private RepositoryItemImageComboBox _ownerRepositoryItem;
        /// <summary>
        /// Each command has a toolbar button and a popup-menu twin that share one click handler and
        /// one caption. The find-by-factor command has only the toolbar button.
        /// </summary>
        private BarButtonItem _toolbarItemShowAccessPreview;
        private BarItem _popupMenuItemShowAccessPreview;
        private BarButtonItem _toolbarItemSynchronize;
        private BarItem _popupMenuItemSynchronize;
        private BarButtonItem _toolbarItemShowReadCredentialUsageLimits;
        private BarItem _popupMenuItemShowReadCredentialUsageLimits;
        private BarButtonItem _toolbarItemShowSetCredentialUsageLimits;
        private BarItem _popupMenuItemShowSetCredentialUsageLimits;
        private BarButtonItem _toolbarItemFindAccessCredentialByFactor;
        private BarButtonItem _toolbarItemShowResetCredentialAPB;
        private BarItem _popupMenuItemShowResetCredentialAPB;
        private BarItem _toolbarItemActivate;
        private BarItem _popupMenuItemActivate;
        private BarItem _toolbarItemDeactivate;
        private BarItem _popupMenuItemDeactivate;
        private BarButtonItem _toolbarItemChangeTermOfValidity;
        private BarItem _popupMenuItemChangeTermOfValidity;
        /// <summary>
        /// Column references kept so the event handlers can identify columns by reference instead
        /// of by field name.
        /// </summary>
        private GridColumn _activationTimeColumn;
        private GridColumn _expiryTimeColumn;
        private GridColumn _lastActivityLoggedOnColumn;
        private GridColumn _lastActivityAccessPointColumn;
        /// <summary>
        /// Set only by PrepareViewToDisplaySpecialDateCellForVisitorCredentials. While it is false,
        /// the custom date editors, the visitor tooltips and the layout refresh in
        /// UpdateSelectedRow are all skipped.
        /// </summary>
        private bool _shouldDisplaySpecialDateTimeCellForVisitorCredentials;

        /// <summary>
        /// Maps an owner's AccessUserGlobalID to the ID of the person, asset or visitor record. The
        /// Fill map methods set these, and OnGridViewRowCellClick calls ContainsKey on them
        /// directly, so each one must be filled before an owner link is clicked.
        /// </summary>
        private Dictionary<int, int> _personsMapGlobalIdToId;
        private Dictionary<int, int> _assetsMapGlobalIdToId;
        private Dictionary<int, int> _visitorsMapGlobalIdToId;
        /// <summary>
        /// Supplies the last access point name for the unbound column. FillInfoGetter must set it
        /// before the grid asks for unbound data, because OnGridViewCustomUnboundColumnData calls
        /// it directly.
        /// </summary>
        private IAccessCredentialInfoGetter _accessCredentialInfoGetter;


        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds the designer layout, hooks per-cell editor selection and adds the extra bar
        /// items. Click handlers for those items are attached later, in OnViewLoaded.
        /// </summary>
        public AccessCredentialListView()
        {
            this.InitializeComponent();

            gridView.CustomRowCellEdit += GridView_CustomRowCellEdit;

            // Shifts the Ids of three base toolbar buttons by two before the extra buttons are
            // created.
            MoveToolbarItems(2);

            CreateAdditionalMenuItems();
        }

        /// <summary>
        /// Adds byPosition to the Id of the report, refresh and select-all buttons. With byPosition
        /// 2, a button whose Id was 1 ends with Id 3. Every call adds again.
        /// </summary>
        private void MoveToolbarItems(int byPosition)
        {
            ListControlToolbar.btnReport.Id += byPosition;
            ListControlToolbar.btnRefresh.Id += byPosition;
            ListControlToolbar.btnSelectAll.Id += byPosition;
        }

        /// <summary>
        /// Creates the extra command items in this order. Each Create method stores its items in
        /// fields that OnViewLoaded, SetCommandState and the caption setters read later, so those
        /// fields are null until this runs.
        /// </summary>
        private void CreateAdditionalMenuItems()
        {
            CreateSynchronizeItem();
            CreateShowAccessPreviewItem();
            CreateShowReadCredentialUsageLimitsItem();
            CreateShowSetCredentialUsageLimitsItem();
            CreateFindAccessCredentialByFactorItem();
            CreateShowResetCredentialAPBItem();
            CreateActivateItem();
            CreateDeactivateItem();
            CreateChangeTermOfValidityItem();
        }

        /// <summary>
        /// Enable items use the system "check" image. The Disable items below use "uncheck" and
        /// pass isFirstInToolbarGroup false.
        /// </summary>
        private void CreateActivateItem()
        {
            _toolbarItemActivate = ListControlToolbar.AddBarButtonWithSvgImage(
                "toolbarItemEnable", "Enable", 3, SystemImageService["check"]);
            _toolbarItemActivate.ImageOptions.SvgImage = SystemImageService["check"];
            _popupMenuItemActivate = AddBarItemWithSvgImageToPopUpMenu(
                "popupMenuItemEnable", "Enable", 4, SystemImageService["check"]);
            _popupMenuItemActivate.ImageOptions.SvgImage = SystemImageService["check"];
        }

        private void CreateDeactivateItem()
        {
            _toolbarItemDeactivate = ListControlToolbar.AddBarButtonWithSvgImage(
                "toolbarItemDisable", "Disable", 4, SystemImageService["uncheck"],
                isFirstInToolbarGroup: false);
            _toolbarItemDeactivate.ImageOptions.SvgImage = SystemImageService["uncheck"];
            _popupMenuItemDeactivate = AddBarItemWithSvgImageToPopUpMenu(
                "popupMenuItemDisable", "Disable", 5, SystemImageService["uncheck"],
                isFirstInToolbarGroup: false);
            _popupMenuItemDeactivate.ImageOptions.SvgImage = SystemImageService["uncheck"];
        }

        private void CreateSynchronizeItem()
        {
            // The Synchronize image is looked up by command code, not by image name as the other
            // items are.
            _toolbarItemSynchronize = ListControlToolbar.AddBarButton("toolbarItemSynchronize", "Synchronize", 4);
            _toolbarItemSynchronize.ImageOptions.SvgImage = SystemImageService.GetSvgSystemCommandImage(CommandCodes.AccessCredential.Synchronize);
            _popupMenuItemSynchronize = AddBarItemToPopUpMenu("popupMenuItemSynchronize", "Synchronize", 4);
            _popupMenuItemSynchronize.ImageOptions.SvgImage =
                SystemImageService.GetSvgSystemCommandImage(CommandCodes.AccessCredential.Synchronize);
        }

        private void CreateShowAccessPreviewItem()
        {
            _toolbarItemShowAccessPreview = ListControlToolbar.AddBarButton("toolbarItemShowAccessPreview", "Show access preview", 5);
            _toolbarItemShowAccessPreview.ImageOptions.SvgImage = SystemImageService["access_credential_access_schema"];
            _popupMenuItemShowAccessPreview = AddBarItemToPopUpMenu("popupMenuItemShowAccessPreview", "Show access preview", 5);
            _popupMenuItemShowAccessPreview.ImageOptions.SvgImage = SystemImageService["access_credential_access_schema"];
        }

        /// <summary>
        /// SetCommandState drives these items together with the Activate and Deactivate items when
        /// the AccessCredential.Activate code arrives.
        /// </summary>
        private void CreateChangeTermOfValidityItem()
        {
            _toolbarItemChangeTermOfValidity = ListControlToolbar.AddBarButton("toolbarItemChangeTermOfValidity", "Edit term of validity", 5, null, false);
            _toolbarItemChangeTermOfValidity.ImageOptions.SvgImage = SystemImageService["calendar_edit"];
            _popupMenuItemChangeTermOfValidity = AddBarItemToPopUpMenu(
                "popupMenuItemChangeTermOfValidity", "Edit term of validity", 6, null, false);
            _popupMenuItemChangeTermOfValidity.ImageOptions.SvgImage = SystemImageService["calendar_edit"];
        }

        private void CreateShowReadCredentialUsageLimitsItem()
        {
            _toolbarItemShowReadCredentialUsageLimits = ListControlToolbar.AddBarButton("toolbarItemShowReadCredentialUsageLimits", "Show read credential usage limits", 6);
            _toolbarItemShowReadCredentialUsageLimits.SetSvgImage("access_credential_read_limit");
            // The toolbar button starts hidden. SetCommandState shows it when
            // ReadCredentialUsageLimits arrives with any state other than Disable, and the popup
            // twin keeps its default visibility until then.
            _toolbarItemShowReadCredentialUsageLimits.Visibility = BarItemVisibility.Never;
            _popupMenuItemShowReadCredentialUsageLimits = AddBarItemToPopUpMenu("popupMenuItemShowReadCredentialUsageLimits", "Show read credential usage limits", 6);
            _popupMenuItemShowReadCredentialUsageLimits.ImageOptions.SvgImage = SystemImageService["access_credential_read_limit"];
        }

        private void CreateShowSetCredentialUsageLimitsItem()
        {
            _toolbarItemShowSetCredentialUsageLimits = ListControlToolbar.AddBarButton("toolbarItemShowSetCredentialUsageLimits", "Show set credential usage limits", 7, null, false);
            _toolbarItemShowSetCredentialUsageLimits.SetSvgImage("access_credential_set_limit");
            // Starts hidden like the read-limits button. The SetCredentialUsageLimits command
            // state can reveal it.
            _toolbarItemShowSetCredentialUsageLimits.Visibility = BarItemVisibility.Never;
            _popupMenuItemShowSetCredentialUsageLimits = AddBarItemToPopUpMenu("popupMenuItemShowSetCredentialUsageLimits", "Show set credential usage limits", 7, null, false);
            _popupMenuItemShowSetCredentialUsageLimits.ImageOptions.SvgImage = SystemImageService["access_credential_set_limit"];
        }

        private void CreateFindAccessCredentialByFactorItem()
        {
            _toolbarItemFindAccessCredentialByFactor = ListControlToolbar.AddBarButton("toolbarFindAccessCredentialByFactor", "FindAccessCredentialByFactor", 8);
            // Starts hidden and has no popup twin. Only the AccessCredential.Find command state in
            // SetCommandState can reveal it.
            _toolbarItemFindAccessCredentialByFactor.SetSvgImage(1025, 22);
            _toolbarItemFindAccessCredentialByFactor.Visibility = BarItemVisibility.Never;
        }

        private void CreateShowResetCredentialAPBItem()
        {
            _toolbarItemShowResetCredentialAPB = ListControlToolbar.AddBarButton(
                    "toolbarItemShowResetCredentialAPB",
                    "Reset Credential APB", 9);
            _toolbarItemShowResetCredentialAPB.SetSvgImage("access_credential_reset_passback");
            // Starts hidden. SetCommandState reveals it for the ActionOnAPBRegister code.
            _toolbarItemShowResetCredentialAPB.Visibility = BarItemVisibility.Never;
            _popupMenuItemShowResetCredentialAPB = AddBarItemToPopUpMenu("popupMenuItemShowResetCredentialAPB", "Reset Credential APB", 9, null, false);
            _popupMenuItemShowResetCredentialAPB.ImageOptions.SvgImage = SystemImageService["access_credential_reset_passback"];
        }

        /// <summary>
        /// Click handlers are attached after the base view has loaded. Each toolbar item and its
        /// popup twin get the same handler, so both routes raise one and the same events-handler
        /// call.
        /// </summary>
        protected override void OnViewLoaded()
        {
            base.OnViewLoaded();

            _toolbarItemSynchronize.ItemClick += ToolbarItemSynchronizeItemClick;
            _popupMenuItemSynchronize.ItemClick += ToolbarItemSynchronizeItemClick;

            _toolbarItemShowAccessPreview.ItemClick += ToolbarItemShowAccessPreviewItemClick;
            _popupMenuItemShowAccessPreview.ItemClick += ToolbarItemShowAccessPreviewItemClick;

            _toolbarItemShowReadCredentialUsageLimits.ItemClick += ToolbarItemShowReadCredentialUsageLimitsItemClick;
            _popupMenuItemShowReadCredentialUsageLimits.ItemClick += ToolbarItemShowReadCredentialUsageLimitsItemClick;

            _toolbarItemShowSetCredentialUsageLimits.ItemClick += ToolbarItemShowSetCredentialUsageLimitsItemClick;
            _popupMenuItemShowSetCredentialUsageLimits.ItemClick += ToolbarItemShowSetCredentialUsageLimitsItemClick;

            _toolbarItemFindAccessCredentialByFactor.ItemClick += ToolbarItemFindAccessCredentialByFactorClick;

            _toolbarItemShowResetCredentialAPB.ItemClick += ToolbarItemShowResetCredentialAPBItemClick;
            _popupMenuItemShowResetCredentialAPB.ItemClick += ToolbarItemShowResetCredentialAPBItemClick;

            _toolbarItemActivate.ItemClick += ToolbarItemActivateItemClick;
            _popupMenuItemActivate.ItemClick += ToolbarItemActivateItemClick;

            _toolbarItemDeactivate.ItemClick += ToolbarItemDeactivateItemClick;
            _popupMenuItemDeactivate.ItemClick += ToolbarItemDeactivateItemClick;

            _toolbarItemChangeTermOfValidity.ItemClick += ToolbarItemChangeTermOfValidityClick;
            _popupMenuItemChangeTermOfValidity.ItemClick += ToolbarItemChangeTermOfValidityClick;
        }

        /// <summary>
        /// Each click handler ignores its arguments and forwards to the matching On...Command
        /// method in the EventsHandlers region. That method does nothing when no EventsHandler is
        /// set.
        /// </summary>
        private void ToolbarItemSynchronizeItemClick(object sender, ItemClickEventArgs e)
        {
            OnSynchronizeCommand();
        }

        private void ToolbarItemShowAccessPreviewItemClick(object sender, ItemClickEventArgs e)
        {
            OnShowAccessPreviewCommand();
        }

        private void ToolbarItemShowReadCredentialUsageLimitsItemClick(object sender, ItemClickEventArgs e)
        {
            OnReadCredentialUsageLimitsCommand();
        }

        private void ToolbarItemShowSetCredentialUsageLimitsItemClick(object sender, ItemClickEventArgs e)
        {
            OnSetCredentialUsageLimitsCommand();
        }

        private void ToolbarItemFindAccessCredentialByFactorClick(object sender, ItemClickEventArgs e)
        {
            OnFindAccessCredentialByFactorCommand();
        }

        private void ToolbarItemShowResetCredentialAPBItemClick(object sender, ItemClickEventArgs e)
        {
            OnShowResetCredentialAPBCommand();
        }

        /// <summary>
        /// The Disable and Enable items end in OnActivationCommand with false and true
        /// respectively, through OnDeactivateCommand and OnActivateCommand.
        /// </summary>
        private void ToolbarItemDeactivateItemClick(object sender, ItemClickEventArgs e)
        {
            OnDeactivateCommand();
        }

        private void ToolbarItemActivateItemClick(object sender, ItemClickEventArgs e)
        {
            OnActivateCommand();
        }

        private void ToolbarItemChangeTermOfValidityClick(object sender, ItemClickEventArgs e)
        {
            OnShowTermOfValidityCommand();
        }

        /// <summary>
        /// Picks the editor for activation and expiry cells once the special-cell mode is on. A row
        /// whose credential reports times taken from the visitor gets the editor with the visitor
        /// icon. Any other row, including one that is not a credential, gets the plain editor.
        /// Other columns keep their default editor.
        /// </summary>
        private void GridView_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            if (_shouldDisplaySpecialDateTimeCellForVisitorCredentials)
            {
                if (e.Column == _activationTimeColumn)
                {
                    AccessCredential row = GetRow(e.RowHandle) as AccessCredential;
                    if (row != null && row.ThisIsAVisitorCredentialWithActivationAndExpiryTimesTakenFromVisitor())
                    {
                        e.RepositoryItem = _activationTimeRepositoryItemWithVisitorIcon;
                    }
                    else
                    {
                        e.RepositoryItem = _activationTimeRepositoryItem;
                    }
                }
                else if (e.Column == _expiryTimeColumn)
                {
                    AccessCredential row = GetRow(e.RowHandle) as AccessCredential;
                    if (row != null && row.ThisIsAVisitorCredentialWithActivationAndExpiryTimesTakenFromVisitor())
                    {
                        e.RepositoryItem = _expiryTimeRepositoryItemWithVisitorIcon;
                    }
                    else
                    {
                        e.RepositoryItem = _expiryTimeRepositoryItem;
                    }
                }
            }
        }

        /// <summary>
        /// Builds the editors and the sixteen data columns. Captions and null texts are copied from
        /// the properties at this moment, so setting those properties later does not relabel the
        /// columns.
        /// </summary>
        protected override void InitGridColumns()
        {
            // Status items may carry HTML markup because AllowHtmlDraw is on.
            // FillCredentialDisabledList sets the flag again before filling.
            _statusRepositoryItem = RepositoryItemHelper.CreateItemImageComboBox();
            _statusRepositoryItem.AllowHtmlDraw = DefaultBoolean.True;

            _ownerTypeRepositoryItem = RepositoryItemHelper.CreateItemImageComboBox();

            _ownerRepositoryItem = RepositoryItemHelper.CreateItemImageComboBox();
            // Shown in owner cells whose value is null.
            _ownerRepositoryItem.NullText = GridColumnOwnerNullText;


            // Every column header below word-wraps, and the taller header panel gives wrapped
            // captions room.
            SetColumnPanelRowHeight(60);

            #region columns

            AddColumnToGrid(GridControlHelper.CreateColumn("ID", 1)
                .HeaderHAlignment()
                .HeaderWordWrap()
                .Width(50));
            AddColumnToGrid(GridControlHelper.CreateColumn("Name", 2)
                .HeaderHAlignment()
                .HeaderWordWrap()
                .Caption(GridColumnNameCaption)
                .Width(100));
            AddColumnToGrid(
                GridControlHelper.CreateColumn("OwnerType", 3)
                    .HeaderHAlignment()
                    .HeaderWordWrap()
                    .Caption(GridColumnOwnerTypeCaption)
                    .Width(100)
                    .RepositoryItem(_ownerTypeRepositoryItem)
            );
            AddColumnToGrid(
                GridControlHelper.CreateColumn("AccessUserGlobalID", 4)
                    .HeaderHAlignment()
                    .HeaderWordWrap()
                    .Caption(GridColumnOwnerCaption)
                    .Width(100)
                    .RepositoryItem(_ownerRepositoryItem)
                    .Link((short) RacsSystemObjectCodes.AccessUser, "Name", "AccessUserGlobalID")
            );
            AddColumnToGrid(
                GridControlHelper.CreateColumn("Disable", 5)
                    .HeaderHAlignment()
                    .HeaderWordWrap()
                    .Caption(GridColumnStatusCaption)
                    .Width(55)
                    .RepositoryItem(_statusRepositoryItem)
            );
            // The editor reference is kept so the special-cell mode can swap it. The "g" format
            // shows a short date plus a short time.
            _activationTimeRepositoryItem = RepositoryItemHelper.CreateDateEdit(GridColumnActivationTimeNullText);
            _activationTimeColumn = GridControlHelper.CreateColumn("ActivationTime", 6)
                    .HeaderHAlignment()
                    .HeaderWordWrap()
                    .Caption(GridColumnActivationTimeCaption)
                    .Width(80)
                    .DisplayFormatString("g", FormatType.DateTime);
            AddColumnToGrid(_activationTimeColumn);


            // Uses the same short date-time format and attaches its editor when the column is
            // created.
            _expiryTimeRepositoryItem = RepositoryItemHelper.CreateDateEdit(GridColumnExpiryTimeNullText);
            _expiryTimeColumn = GridControlHelper.CreateColumn("ExpiryTime", 7)
                .HeaderHAlignment()
                .HeaderWordWrap()
                .Caption(GridColumnExpiryTimeCaption)
                .Width(75)
                .DisplayFormatString("g", FormatType.DateTime)
                .RepositoryItem(_expiryTimeRepositoryItem);
            AddColumnToGrid(_expiryTimeColumn);

            AddColumnToGrid(
                GridControlHelper.CreateColumn("ThreadAuthority", 8)
                    .HeaderHAlignment()
                    .HeaderWordWrap()
                    .Caption(GridColumnThreadAuthorityCaption)
                    .Width(55)
            );
            AddColumnToGrid(
                GridControlHelper.CreateColumn("MasterException", 9)
                    .HeaderHAlignment()
                    .HeaderWordWrap()
                    .Caption(GridColumnMasterExemptionCaption)
                    .Width(55)
            );
            AddColumnToGrid(
                GridControlHelper.CreateColumn("PassbackExemption", 10)
                    .HeaderHAlignment()
                    .HeaderWordWrap()
                    .Caption(GridColumnPassbackExemptionCaption)
                    .Width(55)
            );
            AddColumnToGrid(
                GridControlHelper.CreateColumn("OccupancyExemption", 11)
                    .HeaderHAlignment()
                    .HeaderWordWrap()
                    .Caption(GridColumnOccupancyExemptionCaption)
                    .Width(55)
            );
            AddColumnToGrid(
                GridControlHelper.CreateColumn("OccupancyLimitExemption", 12)
                    .HeaderHAlignment()
                    .HeaderWordWrap()
                    .Caption(GridColumnOccupancyLimitExemptionCaption)
                    .Width(55)
            );
            AddColumnToGrid(
                GridControlHelper.CreateColumn("PerimeterZoneException", 13)
                    .HeaderHAlignment()
                    .HeaderWordWrap()
                    .Caption(GridColumnPerimeterZoneExemptionCaption)
                    .Width(55)
            );
            AddColumnToGrid(
                GridControlHelper.CreateColumn("IsOutdated", 14)
                    .HeaderHAlignment()
                    .HeaderWordWrap()
                    .Caption(GridColumnIsOutdatedCaption)
                    .Width(55)
            );

            // Uses the shared DateTimePattern format. OnGridViewCustomColumnDisplayText replaces
            // null values with GridColumnLastActivityLoggedOnNullText.
            _lastActivityLoggedOnColumn = GridControlHelper.CreateColumn("LastActivityLoggedOn", 15)
                .Caption(GridColumnLastActivityLoggedOnCaption)
                .HeaderHAlignment()
                .HeaderWordWrap()
                .Width(55)
                .DisplayFormatString(DateTimePattern.Get(), FormatType.DateTime)
                ;
            AddColumnToGrid(_lastActivityLoggedOnColumn);


            // Unbound string column, hidden by default. Its values come from
            // OnGridViewCustomUnboundColumnData.
            _lastActivityAccessPointColumn = GridControlHelper
                .CreateColumn(LAST_ACTIVITY_POINT_COLUMN_NAME, 16)
                .Caption(GridColumnLastActivityAccessPointCaption)
                .UnboundType(DevExpress.Data.UnboundColumnType.String)
                .HeaderHAlignment()
                .HeaderWordWrap()
                .Width(100)
                .Visible(false)
                ;
            // Filtering by display text makes the auto-filter row, which InitializeComponent turns
            // on, match the shown access point name.
            _lastActivityAccessPointColumn.FilterMode = ColumnFilterMode.DisplayText;
            AddColumnToGrid(_lastActivityAccessPointColumn);

            #endregion
        }

        /// <summary>
        /// Replaces only the display text of empty last-activity cells, and every other column
        /// keeps what the base produced. For example, a null LastActivityLoggedOn shows
        /// GridColumnLastActivityLoggedOnNullText, and an access point name that is null or ""
        /// shows GridColumnLastActivityAccessPointNullText.
        /// </summary>
        protected override void OnGridViewCustomColumnDisplayText(
            object sender,
            CustomColumnDisplayTextEventArgs e
        )
        {
            base.OnGridViewCustomColumnDisplayText(sender, e);
            if (e.Column == _lastActivityLoggedOnColumn)
            {
                // Calls that carry Int32.MinValue as the row index are left with the base text.
                if (e.ListSourceRowIndex != Int32.MinValue)
                {
                    // "as DateTime?" yields null both for a null value and for a value that is not
                    // a DateTime, so either case shows the null text.
                    if (!(e.Value as DateTime?).HasValue)
                    {
                        e.DisplayText = GridColumnLastActivityLoggedOnNullText;
                    }
                }
            }
            else if (e.Column == _lastActivityAccessPointColumn)
            {
                if (e.ListSourceRowIndex != Int32.MinValue)
                {
                    if ((e.Value as string).IsNullOrEmpty())
                    {
                        e.DisplayText = GridColumnLastActivityAccessPointNullText;
                    }
                }
            }
        }

        /// <summary>
        /// The empty override replaces the base reaction to selecting an empty row with no action.
        /// </summary>
        protected override void OnEmptyRowSelected()
        {
            //do nothing
        }

        /// <summary>
        /// Counts a click as a link click only when it lands over the drawn text of a linkable
        /// column. It then resolves the owner's global ID to a person, asset or visitor and raises
        /// the link command.
        /// </summary>
        protected override void OnGridViewRowCellClick(object sender, RowCellClickEventArgs e)
        {
            var hitInfo = gridView.GetViewInfo() as GridViewInfo;
            var gridCell = hitInfo.GetGridCellInfo(e.RowHandle, e.Column);
            if (gridCell != null && gridCell.CellValue != null)
            {
                // Measures the rendered text width with the cell font. For example, with
                // CellValueRect.Left at 100 and text measuring 40 pixels, clicks with X from 101
                // to 139 count.
                string displayText = gridCell.Editor.GetDisplayText(gridCell.CellValue);
                Size sz = TextRenderer.MeasureText(displayText, gridCell.Appearance.Font);
                var cellWidth = sz.Width;
                if (e.Location.X > gridCell.CellValueRect.Left)
                {
                    if (e.Location.X < gridCell.CellValueRect.Left + cellWidth && IsLinkableColumn(e))
                    {
                        var accessCredential = gridView.GetRow(e.RowHandle) as AccessCredential;
                        if (accessCredential != null)
                        {
                            // The maps are checked in the order persons, assets, visitors, and the
                            // first one holding the ID decides the object code. An ID found in
                            // none of them produces no link.
                            if (accessCredential.AccessUserGlobalID != null)
                            {
                                if (_personsMapGlobalIdToId.ContainsKey((int) accessCredential.AccessUserGlobalID))
                                {
                                    // The link target fields are set before OnExecuteLinkCommand,
                                    // which reads them.
                                    SelectedLinkObjectId = _personsMapGlobalIdToId[(int) accessCredential.AccessUserGlobalID];
                                    SelectedLinkObjectName = displayText;
                                    SelectedLinkObjectCode = (short) RacsSystemObjectCodes.Person;
                                    OnExecuteLinkCommand();
                                }
                                else if (_assetsMapGlobalIdToId.ContainsKey((int) accessCredential.AccessUserGlobalID))
                                {
                                    SelectedLinkObjectId = _assetsMapGlobalIdToId[(int) accessCredential.AccessUserGlobalID];
                                    SelectedLinkObjectName = displayText;
                                    SelectedLinkObjectCode = (short) RacsSystemObjectCodes.Asset;
                                    OnExecuteLinkCommand();
                                }
                                else if (_visitorsMapGlobalIdToId.ContainsKey((int) accessCredential.AccessUserGlobalID))
                                {
                                    SelectedLinkObjectId = _visitorsMapGlobalIdToId[(int) accessCredential.AccessUserGlobalID];
                                    SelectedLinkObjectName = displayText;
                                    SelectedLinkObjectCode = (short) RacsSystemObjectCodes.Visitor;
                                    OnExecuteLinkCommand();
                                }
                            }

                        }

                    }

                }
            }
        }

        /// <summary>
        /// Adds a tooltip only when the base supplied none, the mouse is over this grid and the
        /// special-cell mode is on.
        /// </summary>
        protected override void OnToolTipControllerGetActiveObjectInfo(
            object sender,
            ToolTipControllerGetActiveObjectInfoEventArgs e
        )
        {
            base.OnToolTipControllerGetActiveObjectInfo(sender, e);
            if (e.Info != null)
            {
                return;
            }

            if (e.SelectedControl != this.gridControl)
            {
                return;
            }

            if (!_shouldDisplaySpecialDateTimeCellForVisitorCredentials)
            {
                return;
            }

            // info stays null until GetToolTipInfoByHitInfo returns. An exception therefore leaves
            // e.Info null, and the finally block assigns e.Info on every path, including the early
            // return when there is no view.
            ToolTipControlInfo info = null;
            try
            {
                GridView view = gridControl.GetViewAt(e.ControlMousePosition) as GridView;
                if (view == null)
                {
                    return;
                }

                GridHitInfo hi = view.CalcHitInfo(e.ControlMousePosition);

                info = GetToolTipInfoByHitInfo(hi, e);

                e.Info = info;
            }
            catch
            {
                e.Info = info;
            }
            finally
            {
                e.Info = info;
            }
        }

        /// <summary>
        /// Returns a tooltip only when the mouse is over the context image of a visitor-derived
        /// activation or expiry cell. Every other position yields null.
        /// </summary>
        private ToolTipControlInfo GetToolTipInfoByHitInfo(
            GridHitInfo hi,
            ToolTipControllerGetActiveObjectInfoEventArgs e
        )
        {
            if (hi.InRowCell)
            {
                if (hi.Column == _activationTimeColumn || hi.Column == _expiryTimeColumn)
                {
                    // Negative handles belong to rows that are not data rows, so they get no
                    // tooltip.
                    if (hi.RowHandle >= 0)
                    {
                        AccessCredential row = GetRow(hi.RowHandle) as AccessCredential;
                        if (row != null && row.ThisIsAVisitorCredentialWithActivationAndExpiryTimesTakenFromVisitor())
                        {
                            GridViewInfo viewInfo = gridView.GetViewInfo() as GridViewInfo;
                            if (viewInfo == null)
                            {
                                return null;
                            }

                            GridCellInfo gridCellInfo = viewInfo.GetGridCellInfo(hi);
                            var dateEditViewInfo = gridCellInfo.ViewInfo as DateEditViewInfo;
                            if (dateEditViewInfo == null)
                            {
                                return null;
                            }

                            // Makes the mouse position relative to the cell before testing it
                            // against ContextImageBounds. For example, the mouse at (250, 40) over
                            // a cell at (200, 30) tests the point (50, 10).
                            Point point = e.ControlMousePosition;
                            point.Offset(-gridCellInfo.Bounds.X, -gridCellInfo.Bounds.Y);
                            bool contextImageBoundsContainsCellMousePosition = dateEditViewInfo.ContextImageBounds.Contains(point);

                            if (contextImageBoundsContainsCellMousePosition)
                            {
                                string toolTipMessage = GetToolTipMessageForSpecialDateTimeCellImageForVisitorCredential(hi.Column);
                                // The tooltip is keyed to this row and column, and its text comes
                                // from the caller-set tooltip property for the column.
                                return new ToolTipControlInfo(new CellToolTipInfo(hi.RowHandle, hi.Column, "cell"), toolTipMessage);
                            }
                        }

                    }

                }
            }

            return null;
        }

        /// <summary>
        /// Returns null for any column other than activation or expiry.
        /// </summary>
        private string GetToolTipMessageForSpecialDateTimeCellImageForVisitorCredential(GridColumn column)
        {
            if (column == _activationTimeColumn)
            {
                return ToolTipActivationTimeTakenFromVisitor;
            }
            
            if (column == _expiryTimeColumn)
            {
                return ToolTipExpiryTimeTakenFromVisitor;
            }

            return null;
        }

        /// <summary>
        /// Greys and italicizes outdated credentials, and rows that are not credentials keep the
        /// base styling. A new Font is built from the current one each time the style is requested.
        /// </summary>
        protected override void OnGridViewRowStyle(object sender, RowStyleEventArgs e)
        {
            base.OnGridViewRowStyle(sender, e);
            var accessCredential = gridView.GetRow(e.RowHandle) as AccessCredential;
            if (accessCredential == null)
            {
                return;
            }

            if (accessCredential.IsOutdated)
            {
                e.Appearance.ForeColor = DXSkinColors.ForeColors.DisabledText;
                e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Italic);
            }
        }

        /// <summary>
        /// Routes each known command code to its own items, and unlisted codes go to the base. The
        /// AccessCredential.Activate code sets the Activate, Deactivate and edit-term items
        /// together, while Enable and Disable each set one pair, so whichever call arrives last
        /// decides those items. Besides unlisted codes, only ShowAccessPreview also reaches the
        /// base.
        /// </summary>
        public override void SetCommandState(
            ICommand command,
            CommandState commandState
        )
        {
            if (command.CommandCode == CommandCodes.ShowAccessPreview)
            {
                base.SetCommandState(command, commandState);
                _toolbarItemShowAccessPreview.Enabled = IsEnabled(commandState);
                _toolbarItemShowAccessPreview.Visibility = IsVisible(commandState);
                _popupMenuItemShowAccessPreview.Enabled = IsEnabled(commandState);
                _popupMenuItemShowAccessPreview.Visibility = IsVisible(commandState);
                // Tag records whether the popup item may be used, and is false only for Disable.
                _popupMenuItemShowAccessPreview.Tag = commandState != CommandState.Disable;
            }
            else if (command.CommandCode == CommandCodes.AccessCredential.Activate)
            {

                _toolbarItemActivate.Enabled = IsEnabled(commandState);
                _popupMenuItemActivate.Enabled = IsEnabled(commandState);
                _toolbarItemActivate.Visibility = IsVisible(commandState);
                _popupMenuItemActivate.Visibility = IsVisible(commandState);

                _toolbarItemDeactivate.Enabled = IsEnabled(commandState);
                _popupMenuItemDeactivate.Enabled = IsEnabled(commandState);
                _toolbarItemDeactivate.Visibility = IsVisible(commandState);
                _popupMenuItemDeactivate.Visibility = IsVisible(commandState);

                _toolbarItemChangeTermOfValidity.Enabled = IsEnabled(commandState);
                _popupMenuItemChangeTermOfValidity.Enabled = IsEnabled(commandState);
                _toolbarItemChangeTermOfValidity.Visibility = IsVisible(commandState);
                _popupMenuItemChangeTermOfValidity.Visibility = IsVisible(commandState);
            }
            else if (command.CommandCode == CommandCodes.SetCredentialUsageLimits)
            {
                _toolbarItemShowSetCredentialUsageLimits.Enabled = IsEnabled(commandState);
                _popupMenuItemShowSetCredentialUsageLimits.Enabled = IsEnabled(commandState);
                _toolbarItemShowSetCredentialUsageLimits.Visibility = IsVisible(commandState);
                _popupMenuItemShowSetCredentialUsageLimits.Visibility = IsVisible(commandState);
            }
            else if (command.CommandCode == CommandCodes.ReadCredentialUsageLimits)
            {
                _toolbarItemShowReadCredentialUsageLimits.Enabled = IsEnabled(commandState);
                _popupMenuItemShowReadCredentialUsageLimits.Enabled = IsEnabled(commandState);
                _toolbarItemShowReadCredentialUsageLimits.Visibility = IsVisible(commandState);
                _popupMenuItemShowReadCredentialUsageLimits.Visibility = IsVisible(commandState);
            }
            else if (command.CommandCode == CommandCodes.AccessCredential.Synchronize)
            {
                _toolbarItemSynchronize.Enabled = IsEnabled(commandState);
                _popupMenuItemSynchronize.Enabled = IsEnabled(commandState);
                _toolbarItemSynchronize.Visibility = IsVisible(commandState);
                _popupMenuItemSynchronize.Visibility = IsVisible(commandState);
            }
            else if (command.CommandCode == CommandCodes.AccessCredential.Find)
            {
                _toolbarItemFindAccessCredentialByFactor.Enabled = IsEnabled(commandState);
                _toolbarItemFindAccessCredentialByFactor.Visibility = IsVisible(commandState);
            }
            else if (command.CommandCode == CommandCodes.ActionOnAPBRegister)
            {
                _toolbarItemShowResetCredentialAPB.Enabled = IsEnabled(commandState);
                _popupMenuItemShowResetCredentialAPB.Enabled = IsEnabled(commandState);
                _toolbarItemShowResetCredentialAPB.Visibility = IsVisible(commandState);
                _popupMenuItemShowResetCredentialAPB.Visibility = IsVisible(commandState);
            }
            else if (command.CommandCode == CommandCodes.Enable)
            {
                _toolbarItemActivate.Enabled = IsEnabled(commandState);
                _popupMenuItemActivate.Enabled = IsEnabled(commandState);
                _toolbarItemActivate.Visibility = IsVisible(commandState);
                _popupMenuItemActivate.Visibility = IsVisible(commandState);
            }
            else if (command.CommandCode == CommandCodes.Disable)
            {
                _toolbarItemDeactivate.Enabled = IsEnabled(commandState);
                _popupMenuItemDeactivate.Enabled = IsEnabled(commandState);
                _toolbarItemDeactivate.Visibility = IsVisible(commandState);
                _popupMenuItemDeactivate.Visibility = IsVisible(commandState);
            }
            else if (command.CommandCode == CommandCodes.Test)
            {
                //do nothing
            }
            else
            {
                // Any other code keeps the base handling.
                base.SetCommandState(command, commandState);
            }
        }

        /// <summary>
        /// Disable hides an item completely and every other state shows it. Enabling is decided
        /// separately by IsEnabled.
        /// </summary>
        protected override BarItemVisibility IsVisible(CommandState commandState)
        {
            if (commandState == CommandState.Disable)
            {
                return BarItemVisibility.Never;
            }

            return BarItemVisibility.Always;
        }

        /// <summary>
        /// Returns the focused credential's ID, or the fixed fallback -7000 when no credential row
        /// has focus.
        /// </summary>
        public override object GetSelectedRowId()
        {
            var accessCredential = FocusedRow as AccessCredential;
            if (accessCredential != null)
            {
                return accessCredential.ID;
            }
            return -7000;
        }


        #region IView

        /// <summary>
        /// Swaps the stored credential whose ID matches data for data itself. Single throws when no
        /// credential or more than one credential has that ID, so the row must be in the collection
        /// exactly once.
        /// </summary>
        public override void UpdateSelectedRow(object data)
        {
            if (!(data is AccessCredential))
            {
                throw new ArgumentException("Invalid param type", "data");
            }

            AccessCredential myObject = data as AccessCredential;
            _accessCredentialCollection[
                _accessCredentialCollection.IndexOf(
                    _accessCredentialCollection.Single(
                        credential => credential.ID == myObject.ID
                    )
                )
            ] = myObject;

            // In special-cell mode, the layout is recalculated so the editor choice and the
            // visitor icon follow the new object.
            if (_shouldDisplaySpecialDateTimeCellForVisitorCredentials)
            {
                gridView.LayoutChanged();
            }
        }

        /// <summary>
        /// Replaces, in one batched update, each stored credential whose ID appears in data.
        /// Credentials in data that are not in the collection are ignored, and ToDictionary throws
        /// when data holds a duplicate ID.
        /// </summary>
        public void UpdateSelectedRows(IList<AccessCredential> data)
        {
            var dataToDictionary = data.ToDictionary(cred => cred.ID, cred => cred);
            try
            {
                // BeginUpdate stops the grid repainting for each row. EndUpdate sits in finally so
                // the update ends even if a replacement throws.
                gridView.BeginUpdate();

                for (int i = 0; i < _accessCredentialCollection.Count; i++)
                {
                    var credential = _accessCredentialCollection[i];

                    AccessCredential accessCredential;

                    if (dataToDictionary.TryGetValue(credential.ID, out accessCredential))
                    {
                        _accessCredentialCollection[i] = accessCredential;
                    }
                }
            }
            finally
            {
                gridView.EndUpdate();
            }
        }

        /// <summary>
        /// Accepts only an AccessCredential, appends it to the bound collection and moves focus to
        /// the last row.
        /// </summary>
        public override void AddRowAndSelectIt(object data)
        {
            if (!(data is AccessCredential))
            {
                throw new ArgumentException("Invalid param type", "data");
            }

            _accessCredentialCollection.Add(data as AccessCredential);

            MoveLast();
        }

        /// <summary>
        /// Removes the focused credential. A focused row that is not a credential passes null to
        /// Remove.
        /// </summary>
        public override void RemoveSelectedRow()
        {
            _accessCredentialCollection.Remove(FocusedRow as AccessCredential);
        }

        /// <summary>
        /// Marks the focused credential with state 4 so its row reflects the deletion.
        /// </summary>
        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            (FocusedRow as AccessCredential).State = 4;
            // ResetBindings makes the grid re-read every row and pick up the changed State.
            _accessCredentialCollection.ResetBindings();
        }

        /// <summary>
        /// Hides the base EventsHandler behind the credential-specific interface. The getter casts
        /// the base handler, so it throws InvalidCastException if the base holds a handler of
        /// another type.
        /// </summary>
        public new IAccessCredentialListViewEvents EventsHandler
        {
            get { return (IAccessCredentialListViewEvents)base.EventsHandler; }
            set { base.EventsHandler = (IListViewEvents)value; }
        }

        /// <summary>
        /// Each call builds a fresh collection and rebinds the grid, which drops edits made earlier
        /// through the update methods.
        /// </summary>
        public void FillControls(IList<AccessCredential> accessCredentials)
        {
            _accessCredentialCollection = new AccessCredentialCollection(accessCredentials);
            DataSource = _accessCredentialCollection;
        }

        /// <summary>
        /// Must run before the grid first asks for the unbound access point values.
        /// </summary>
        public void FillInfoGetter(IAccessCredentialInfoGetter accessCredentialInfoGetter)
        {
            _accessCredentialInfoGetter = accessCredentialInfoGetter;
        }

        /// <summary>
        /// Values are parsed into byte, so each ListItem.Value must be a whole number from 0 to
        /// 255, or Byte.Parse throws. For example, "2" becomes item value 2. The image index -1
        /// means the item has no image.
        /// </summary>
        public void FillCredentialOwnerType(IList<ListItem> listItems)
        {
            _ownerTypeRepositoryItem.Items.Clear();
            foreach (ListItem listItem in listItems)
            {
                _ownerTypeRepositoryItem.Items.Add(
                    new ImageComboBoxItem(
                        listItem.Name,
                        Byte.Parse(listItem.Value),
                        -1
                    )
                );
            }
        }

        /// <summary>
        /// Clears and refills the status editor, so each call replaces the previous items.
        /// </summary>
        public void FillCredentialDisabledList(IList<ListItem> listItems)
        {
            _statusRepositoryItem.AllowHtmlDraw = DefaultBoolean.True;
            _statusRepositoryItem.Items.Clear();
            _statusRepositoryItem.AddItemsFromListItems(listItems, typeof(int), true);
        }

        /// <summary>
        /// Item values are ListID, so an owner cell shows an item's Name when its
        /// AccessUserGlobalID equals that ListID.
        /// </summary>
        public void FillCredentialsOwnerList(IList<ListItem> listItems)
        {
            _ownerRepositoryItem.Items.Clear();

            foreach (ListItem listItem in listItems)
            {
                _ownerRepositoryItem.Items.Add(new ImageComboBoxItem(listItem.Name, listItem.ListID, -1));
            }
        }

        /// <summary>
        /// Changes only Enabled, and Visibility stays with SetCommandState.
        /// </summary>
        public void DisableAccessPreviewButton()
        {
            _toolbarItemShowAccessPreview.Enabled = false;
            _popupMenuItemShowAccessPreview.Enabled = false;
        }

        public void EnableAccessPreviewButton()
        {
            _toolbarItemShowAccessPreview.Enabled = true;
            _popupMenuItemShowAccessPreview.Enabled = true;
        }

        /// <summary>
        /// Does nothing when there is no OwnerType column. Otherwise it removes the column from the
        /// customization form, and VisibleIndex -1 hides it in the grid.
        /// </summary>
        public void HideOwnerTypeColumn()
        {
            if (gridView.Columns["OwnerType"] == null)
                return;
            gridView.Columns["OwnerType"].VisibleInCustomizationForm(false);
            gridView.Columns["OwnerType"].VisibleIndex = -1;
        }

        /// <summary>
        /// Hides both last-activity columns and keeps users from showing them again through the
        /// customization form.
        /// </summary>
        public void HideLastActivityColumns()
        {
            _lastActivityLoggedOnColumn.Visible = false;
            _lastActivityLoggedOnColumn.VisibleInCustomizationForm(false);

            _lastActivityAccessPointColumn.Visible = false;
            _lastActivityAccessPointColumn.VisibleInCustomizationForm(false);
        }

        /// <summary>
        /// Turns on the visitor special-cell mode. It builds fresh plain and icon-carrying date
        /// editors, registers all four with the grid, and sets the flag last, so handlers that read
        /// the flag find the editors already in place.
        /// </summary>
        public void PrepareViewToDisplaySpecialDateCellForVisitorCredentials()
        {
            _activationTimeRepositoryItem = RepositoryItemHelper.CreateDateEdit(GridColumnActivationTimeNullText);

            _activationTimeRepositoryItemWithVisitorIcon = RepositoryItemHelper.CreateDateEdit(GridColumnActivationTimeNullText);
            _activationTimeRepositoryItemWithVisitorIcon.SetSvgImage(RacsSystemObjectCodes.Visitor);
            

            _expiryTimeRepositoryItem = RepositoryItemHelper.CreateDateEdit(GridColumnExpiryTimeNullText);

            _expiryTimeRepositoryItemWithVisitorIcon = RepositoryItemHelper.CreateDateEdit(GridColumnExpiryTimeNullText);
            _expiryTimeRepositoryItemWithVisitorIcon.SetSvgImage(RacsSystemObjectCodes.Visitor);

            // Registering the editors with the grid control lets GridView_CustomRowCellEdit assign
            // them to cells.
            gridControl.RepositoryItems.Add(_activationTimeRepositoryItem);
            gridControl.RepositoryItems.Add(_activationTimeRepositoryItemWithVisitorIcon);

            gridControl.RepositoryItems.Add(_expiryTimeRepositoryItem);
            gridControl.RepositoryItems.Add(_expiryTimeRepositoryItemWithVisitorIcon);

            _shouldDisplaySpecialDateTimeCellForVisitorCredentials = true;
        }

        /// <summary>
        /// Shows a fixed English message in a DevExpress message box.
        /// </summary>
        public void ShowFoundedAccessCredentialIsCardBoxMessage(string accessCredentialIsLocatedInCardbox)
        {
            XtraMessageBox.Show("Founded Access Credential is located in the Cardbox.");
        }

        /// <summary>
        /// Stores the caller's dictionary reference. Later changes the caller makes to it show up
        /// in link lookups.
        /// </summary>
        public void FillPersonsMap(Dictionary<int, int> personsMapGlobalIdToId)
        {
            _personsMapGlobalIdToId = personsMapGlobalIdToId;
        }

        public void FillAssetsMap(Dictionary<int, int> assetsMapGlobalIdToId)
        {
            _assetsMapGlobalIdToId = assetsMapGlobalIdToId;
        }

        public void FillVisitorsMap(Dictionary<int, int> visitorsMapGlobalIdToId)
        {
            _visitorsMapGlobalIdToId = visitorsMapGlobalIdToId;
        }

        /// <summary>
        /// Supplies values only on reads of the access point column, and writes and rows that are
        /// not credentials are ignored. The name comes from the info getter, with string.Empty
        /// passed as its second argument.
        /// </summary>
        protected override void OnGridViewCustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if( e.IsGetData )
            {
                var accessCredential = e.Row as AccessCredential;
                if( accessCredential == null )
                {
                    return;
                }

                if (e.Column.FieldName == LAST_ACTIVITY_POINT_COLUMN_NAME )
                {
                    e.Value = _accessCredentialInfoGetter.GetLastActivityAccessPointName(accessCredential, string.Empty);
                }
            }
        }

        #endregion

        #region IAccessCredentialListView

        /// <summary>
        /// The values are copied into the columns when InitGridColumns builds them.
        /// </summary>
        public string GridColumnActivationTimeCaption { get; set; }
        public string GridColumnExpiryTimeCaption { get; set; }
        public string GridColumnMasterExemptionCaption { get; set; }
        public string GridColumnOccupancyExemptionCaption { get; set; }
        public string GridColumnOccupancyLimitExemptionCaption { get; set; }
        public string GridColumnPassbackExemptionCaption { get; set; }
        public string GridColumnPerimeterZoneExemptionCaption { get; set; }
        public string GridColumnStatusCaption { get; set; }
        public string GridColumnThreadAuthorityCaption { get; set; }
        /// <summary>
        /// The date null texts are read by InitGridColumns and again by
        /// PrepareViewToDisplaySpecialDateCellForVisitorCredentials.
        /// </summary>
        public string GridColumnActivationTimeNullText { get; set; }
        public string GridColumnExpiryTimeNullText { get; set; }
        public string GridColumnLastActivityLoggedOnCaption { get; set; }
        public string GridColumnLastActivityAccessPointCaption { get; set; }
        /// <summary>
        /// These two are read on every display-text request, so changes show on the next repaint.
        /// </summary>
        public string GridColumnLastActivityLoggedOnNullText { get; set; }
        public string GridColumnLastActivityAccessPointNullText { get; set; }
        
        public string GridColumnOwnerCaption { get; set; }
        public string GridColumnOwnerNullText { get; set; }
        public string GridColumnOwnerTypeCaption { get; set; }

        public string GridColumnIsOutdatedCaption { get; set; }

        /// <summary>
        /// Write-only captions. Each setter labels the toolbar button and its popup twin together.
        /// </summary>
        public string ButtonShowAccessPreviewText
        {
            set
            {
                _popupMenuItemShowAccessPreview.Caption = value;
                _toolbarItemShowAccessPreview.Caption = value;
            }
        }

        public string ButtonShowReadCredentialUsageLimitsText
        {
            set
            {
                _popupMenuItemShowReadCredentialUsageLimits.Caption = value;
                _toolbarItemShowReadCredentialUsageLimits.Caption = value;
            }
        }

        public string ButtonShowSetCredentialUsageLimitsText
        {
            set
            {
                _popupMenuItemShowSetCredentialUsageLimits.Caption = value;
                _toolbarItemShowSetCredentialUsageLimits.Caption = value;
            }
        }

        public string ButtonResetCredentialAPBText
        {
            set
            {
                _popupMenuItemShowResetCredentialAPB.Caption = value;
                _toolbarItemShowResetCredentialAPB.Caption = value;
            }
        }

        /// <summary>
        /// Only the toolbar button exists for this command.
        /// </summary>
        public string ButtonFindAccessCredentialByFactorText
        {
            set
            {
                _toolbarItemFindAccessCredentialByFactor.Caption = value;
            }
        }

        public string SynchronizeBtnCaption
        {
            set { _toolbarItemSynchronize.Caption = _popupMenuItemSynchronize.Caption = value; }
        }

        public string ActivateBtnCaption
        {
            set { _toolbarItemActivate.Caption = _popupMenuItemActivate.Caption = value; }
        }

        public string DeactivateBtnCaption
        {
            set { _toolbarItemDeactivate.Caption = _popupMenuItemDeactivate.Caption = value; }
        }

        public string EditTermOfValidityBtnCaption
        {
            set
            {
                _toolbarItemChangeTermOfValidity.Caption = _popupMenuItemChangeTermOfValidity.Caption = value;
            }
        }

        /// <summary>
        /// Texts returned by GetToolTipMessageForSpecialDateTimeCellImageForVisitorCredential for
        /// the activation and expiry icons.
        /// </summary>
        public string ToolTipActivationTimeTakenFromVisitor { get; set; }
        public string ToolTipExpiryTimeTakenFromVisitor { get; set; }

        #endregion

        #region EventsHandlers

        /// <summary>
        /// Each method forwards to the same-named EventsHandler method, and the null-conditional
        /// call does nothing when no handler is set.
        /// </summary>
        public void OnTestCommand()
        {
            EventsHandler?.OnTestCommand();
        }


        public void OnSynchronizeCommand()
        {
            EventsHandler?.OnSynchronizeCommand();
        }


        public void OnShowAccessPreviewCommand()
        {
            EventsHandler?.OnShowAccessPreviewCommand();
        }
        
        public void OnReadCredentialUsageLimitsCommand()
        {
            EventsHandler?.OnReadCredentialUsageLimitsCommand();
        }

        
        public void OnSetCredentialUsageLimitsCommand()
        {
            EventsHandler?.OnSetCredentialUsageLimitsCommand();
        }

        public void OnFindAccessCredentialByFactorCommand()
        {
            EventsHandler?.OnFindAccessCredentialByFactorCommand();
        }

        public void OnActivationCommand(bool isActive)
        {
            EventsHandler?.OnActivationCommand(isActive);
        }

        public void OnShowResetCredentialAPBCommand()
        {
            EventsHandler?.OnShowResetCredentialAPBCommand();
        }

        /// <summary>
        /// Activate and Deactivate both reach OnActivationCommand, passing true and false.
        /// </summary>
        public void OnActivateCommand()
        {
            EventsHandler?.OnActivationCommand(true);
        }

        public void OnDeactivateCommand()
        {
            EventsHandler?.OnActivationCommand(false);
        }

        public void OnShowTermOfValidityCommand()
        {
            EventsHandler?.OnShowTermOfValidityCommand();
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer components only during explicit disposal. Base cleanup runs in
            // both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout that turns the auto-filter row on and the group panel off, locks the
        /// notification column, adds one image combo editor, and styles the tooltip and error
        /// label. The changes are wrapped in BeginInit/EndInit and SuspendLayout/ResumeLayout
        /// pairs.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccessCredentialListView));
            RepositoryItemImageComboBox repositoryItemImageComboBox1 = new RepositoryItemImageComboBox();
            ((ISupportInitialize)(this.popupMenu)).BeginInit();
            ((ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((ISupportInitialize)(this.gridView)).BeginInit();
            ((ISupportInitialize)(this.gridControl)).BeginInit();
            ((ISupportInitialize)(repositoryItemImageComboBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // ListControlToolbar
            // 
            this.controlIdExtender.SetControlId(this.ListControlToolbar, null);
            // 
            // notificationColumn
            // 
            this.notificationColumn.OptionsColumn.AllowEdit = false;
            this.notificationColumn.OptionsColumn.AllowFocus = false;
            this.notificationColumn.OptionsColumn.AllowGroup = DefaultBoolean.False;
            this.notificationColumn.OptionsColumn.AllowIncrementalSearch = false;
            this.notificationColumn.OptionsColumn.AllowMerge = DefaultBoolean.False;
            this.notificationColumn.OptionsColumn.AllowMove = false;
            this.notificationColumn.OptionsColumn.AllowShowHide = false;
            this.notificationColumn.OptionsColumn.AllowSize = false;
            this.notificationColumn.OptionsColumn.FixedWidth = true;
            this.notificationColumn.OptionsColumn.ReadOnly = true;
            this.notificationColumn.OptionsColumn.ShowCaption = false;
            this.notificationColumn.OptionsColumn.ShowInCustomizationForm = false;
            this.notificationColumn.OptionsColumn.ShowInExpressionEditor = false;
            this.notificationColumn.OptionsFilter.AllowAutoFilter = false;
            this.notificationColumn.OptionsFilter.AllowFilter = false;
            // 
            // splitContainerControl1
            // 
            this.controlIdExtender.SetControlId(this.splitContainerControl1, null);
            // 
            // gridView
            // 
            this.gridView.OptionsView.AnimationType = GridAnimationType.AnimateAllContent;
            this.gridView.OptionsView.ShowAutoFilterRow = true;
            this.gridView.OptionsView.ShowGroupPanel = false;
            // 
            // gridControl
            // 
            this.controlIdExtender.SetControlId(this.gridControl, null);
            this.gridControl.RepositoryItems.AddRange(new RepositoryItem[] {
            repositoryItemImageComboBox1});
            this.gridControl.Size = new System.Drawing.Size(739, 312);
            // 
            // repositoryItemImageComboBox1
            // 
            repositoryItemImageComboBox1.AutoHeight = false;
            repositoryItemImageComboBox1.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            repositoryItemImageComboBox1.GlyphAlignment = HorzAlignment.Center;
            repositoryItemImageComboBox1.Items.AddRange(new ImageComboBoxItem[] {
            new ImageComboBoxItem("", ((byte)(4)), 3)});
            repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            repositoryItemImageComboBox1.SmallImages = this.imageList;
            // 
            // toolTipController
            // 
            this.toolTipController.Appearance.BackColor = System.Drawing.Color.White;
            this.toolTipController.Appearance.BackColor2 = System.Drawing.Color.Red;
            this.toolTipController.Appearance.Options.UseBackColor = true;
            // 
            // lblError
            // 
            this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // AccessCredentialListView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Name = "AccessCredentialListView";
            ((ISupportInitialize)(this.popupMenu)).EndInit();
            ((ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((ISupportInitialize)(this.gridView)).EndInit();
            ((ISupportInitialize)(repositoryItemImageComboBox1)).EndInit();
            ((ISupportInitialize)(this.gridControl)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
