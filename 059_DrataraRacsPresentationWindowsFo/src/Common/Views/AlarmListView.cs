/*
 * Shows alarms in a DevExpress grid and passes user actions to an IAlarmListViewEvents handler.
 * Toolbar clicks, date-range changes, row focus changes and left clicks on the CCTV cell each call
 * an On… method, which forwards to EventsHandler when one is set. The handler fills the view
 * through FillOperators, InitGridColumnsAndSorting, FillEventLevels and FillControls. It then
 * patches rows through UpdateAlarm, UpdateAlarmAfterConfirmed and ShowNewAlarm, all of which work
 * on the shared _alarms list. Caption properties must be set before InitGridColumnsAndSorting
 * reads them, that method must run before FillEventLevels, and FillControls must run before any
 * row update.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Dratara.Application.Commands;
using Dratara.Application.Services.Images;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Domain.EventLog.Enumerations;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using CommandState = Dratara.Application.Commands.CommandState;
using ICommand = Dratara.Application.Commands.ICommand;

namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
    public class AlarmListView : EditView, IAlarmListView

    {
        private DateSelectorBarPopupItem<EventLogFilterTimeRangeType> _dateSelectorItem;
        /// <summary>
        /// Grid data source built by FillControls; the row-update methods change this list so the
        /// grid sees the changes, and it stays null until FillControls runs.
        /// </summary>
        private BindingList<Domain.MainModule.Entities.Alarm> _alarms;
        /// <summary>
        /// Created in the constructor rather than with the columns, so FillOperators can run before
        /// InitGridColumnsAndSorting.
        /// </summary>
        private RepositoryItemImageComboBox _operatorsRepositoryItem;
        /// <summary>
        /// Set by SaveInfoAboutOperatorPermissionToConfirmForFurtherUse and read only by
        /// RefreshEnablementOfButtons, so set it before the first refresh.
        /// </summary>
        private bool _canOperatorConfirm;
        /// <summary>
        /// Row under the last mouse-down, which is separate from the focused row returned by
        /// SelectedAlarm; SelectedAlarmTimeStamp reads it.
        /// </summary>
        private Domain.MainModule.Entities.Alarm _selectedAlarm;
        private readonly Invoker _invoker;
        private GridColumn _columnSourceObjectName;
        private GridColumn _columnAlarmCanceled;
        /// <summary>
        /// Created in InitGridColumnsAndSorting and filled by FillEventLevels.
        /// </summary>
        private RepositoryItemImageComboBox _levelRepositoryItem;
        /// <summary>
        /// Field names used both to build columns and to pick cells in GridViewCustomDrawCell.
        /// </summary>
        private const string EVENT_LEVEL_FIELD_NAME = "EventLevel";
        private const string SOURCE_OBJECT_NAME_FIELD_NAME = "SourceObjectName";

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar topMenu;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.StandaloneBarDockControl standaloneBarDockControl1;
        private DevExpress.XtraLayout.LayoutControlItem itemTopMenu;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraLayout.LayoutControlItem itemGridControl;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.ControlNavigator controlNavigator1;
        private DevExpress.XtraLayout.LayoutControlItem itemPanelForControlNavigator;
        private DevExpress.Utils.ImageCollection imageCollectionAlarm;
        private System.Windows.Forms.ImageList ilColumns;
        private DevExpress.XtraBars.BarButtonItem btnConfirm;
        private DevExpress.XtraBars.BarButtonItem btnConfirmAll;
        private DevExpress.XtraBars.BarButtonItem btnCancelAlarm;
        private DevExpress.XtraBars.PopupMenu popupMenu;
        private DevExpress.XtraBars.BarButtonItem btnHelp;

        public AlarmListView()
        {
            InitializeComponent();

            ButtonCancelVisible = false;
            // Kept hidden until ShowCancelAlarmButton is called.
            btnCancelAlarm.Visibility = BarItemVisibility.Never;

            SetIcons();
            // Inserts the date selector at the front of the first bar, so it appears before
            // Confirm.
            AddDateSelectorItem();
            _operatorsRepositoryItem = RepositoryItemHelper.CreateItemImageComboBox(null);
            _invoker = new Invoker(this);
        }

        private void SetIcons()
        {
            btnConfirm.ImageOptions.SvgImage = SystemImageService["alarm_confirm"];
            btnConfirm.ImageOptions.SvgImageSize = new Size(16, 16);

            btnConfirmAll.ImageOptions.SvgImage = SystemImageService["alarm_confirm_all"];
            btnConfirmAll.ImageOptions.SvgImageSize = new Size(16, 16);

            btnCancelAlarm.ImageOptions.SvgImage = SystemImageService["alarm_clear"];
            btnCancelAlarm.ImageOptions.SvgImageSize = new Size(16, 16);

            btnHelp.ImageOptions.SvgImage = SystemImageService.GetSvgSystemCommonImage(CommonSystemImages.Help);
            btnHelp.ImageOptions.SvgImageSize = new Size(16, 16);
        }

        private void AddDateSelectorItem()
        {
            // The selector starts on the LastMonth range, and each change raises
            // OnTimeRangeChanged.
            _dateSelectorItem = new DateSelectorBarPopupItem<EventLogFilterTimeRangeType>(new EventLogFilterTimeRangeItems(EventLogFilterTimeRangeType.LastMonth));
            _dateSelectorItem.DateChanged += DateChanged;
            barManager1.Items.Insert(0, _dateSelectorItem.BarItem);
            barManager1.Bars[0].LinksPersistInfo.Insert(0, new LinkPersistInfo(_dateSelectorItem.BarItem, true));
        }

        private void BtnHelpItemClick(object sender, ItemClickEventArgs e)
        {
            OnHelpCommand();
        }

        private void DateChanged(object sender, EventArgs e)
        {
            OnTimeRangeChanged();
        }

        private void BtnConfirmItemClick(object sender, ItemClickEventArgs e)
        {
            OnConfirmAlarmClicked();
        }

        private void BtnConfirmAllItemClick(object sender, ItemClickEventArgs e)
        {
            OnConfirmedAllClicked();
        }

        private void BtnCancelItemClick(object sender, ItemClickEventArgs e)
        {
            OnCancelAlarmClicked();
        }

        private void GridViewCustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs customColumnDisplayTextEventArgs)
        {
            // When the event reports no list-source row (int.MinValue) and the text is empty,
            // SearchText is shown instead of a blank.
            if (customColumnDisplayTextEventArgs.ListSourceRowIndex == int.MinValue && customColumnDisplayTextEventArgs.DisplayText == string.Empty)
            {
                customColumnDisplayTextEventArgs.DisplayText = SearchText;
            }
        }

        private void GridViewCustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // Only the source-name and event-level columns get past this check.
            if (e.Column.FieldName != SOURCE_OBJECT_NAME_FIELD_NAME && e.Column.FieldName != EVENT_LEVEL_FIELD_NAME) 
                return;
            var alarm = gridView.GetRow(e.RowHandle) as Domain.MainModule.Entities.Alarm;
            if (alarm != null)
            {
                // This compares the column's Name, not its FieldName, so only a column whose Name
                // matches is drawn bold; event-level cells get no change here.
                if (SOURCE_OBJECT_NAME_FIELD_NAME.Equals(e.Column.Name))
                {
                    e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                }
            }
        }


        private void GridViewFocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            OnSelectedRowChanged();
        }
        private void GridView_MouseDown(object sender, MouseEventArgs e)
        {
            // Any mouse button on a data row updates _selectedAlarm, even when the click misses a
            // cell; negative handles such as the filter row leave it as it was.
            GridHitInfo info = gridView.CalcHitInfo(e.Location);
            if (info.RowHandle >= 0)
            {
                _selectedAlarm = gridView.GetRow(info.RowHandle) as Domain.MainModule.Entities.Alarm;
                
            }
            if (!info.InRowCell) return;

            if (e.Button == MouseButtons.Left)
            {
                if (_selectedAlarm == null)
                    return;
                // A left click in the CCTV cell asks for playback only when ObjectHasCctvLinks is
                // true; a click in any other cell does nothing here.
                if (info.Column.FieldName.Equals("CctvPlayback"))
                {
                    if (ObjectHasCctvLinks)
                        OnShowCctvPlayback();
                }
            }
        }

        private void GridView_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.IsGetData)
            {
                // Rows that are not Alarm objects keep their default value.
                if (!(e.Row is Domain.MainModule.Entities.Alarm))
                    return;

                if (e.Column.FieldName == "CctvPlayback")
                    e.Value = ObjectHasCctvLinks;
            }
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            _ = command.CommandCode;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AlarmListView));
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.controlNavigator1 = new DevExpress.XtraEditors.ControlNavigator();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ilColumns = new System.Windows.Forms.ImageList(this.components);
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.topMenu = new DevExpress.XtraBars.Bar();
            this.btnConfirm = new DevExpress.XtraBars.BarButtonItem();
            this.btnConfirmAll = new DevExpress.XtraBars.BarButtonItem();
            this.btnCancelAlarm = new DevExpress.XtraBars.BarButtonItem();
            this.btnHelp = new DevExpress.XtraBars.BarButtonItem();
            this.standaloneBarDockControl1 = new DevExpress.XtraBars.StandaloneBarDockControl();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemTopMenu = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemGridControl = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemPanelForControlNavigator = new DevExpress.XtraLayout.LayoutControlItem();
            this.imageCollectionAlarm = new DevExpress.Utils.ImageCollection(this.components);
            this.popupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).BeginInit();
            this.layoutControlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemTopMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPanelForControlNavigator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionAlarm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.btnOK.Appearance.Options.UseBackColor = true;
            this.controlIdExtender.SetControlId(this.btnOK, null);
            this.btnOK.Location = new System.Drawing.Point(861, 2);
            // 
            // btnCancel
            // 
            this.controlIdExtender.SetControlId(this.btnCancel, null);
            this.btnCancel.Location = new System.Drawing.Point(951, 2);
            // 
            // layoutControlBase
            // 
            this.layoutControlBase.AllowCustomization = false;
            this.controlIdExtender.SetControlId(this.layoutControlBase, null);
            this.layoutControlBase.Location = new System.Drawing.Point(0, 494);
            this.layoutControlBase.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControlBase.Size = new System.Drawing.Size(1039, 28);
            this.layoutControlBase.Controls.SetChildIndex(this.btnCancel, 0);
            this.layoutControlBase.Controls.SetChildIndex(this.btnOK, 0);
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
            this.lblError.Size = new System.Drawing.Size(1039, 20);
            // 
            // layoutControl2
            // 
            this.controlIdExtender.SetControlId(this.layoutControl2, null);
            this.layoutControl2.Controls.Add(this.panelControl1);
            this.layoutControl2.Controls.Add(this.gridControl1);
            this.layoutControl2.Controls.Add(this.standaloneBarDockControl1);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 20);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(1039, 474);
            this.layoutControl2.TabIndex = 1;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.controlIdExtender.SetControlId(this.panelControl1, null);
            this.panelControl1.Controls.Add(this.controlNavigator1);
            this.panelControl1.Location = new System.Drawing.Point(2, 450);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1035, 22);
            this.panelControl1.TabIndex = 16;
            // 
            // controlNavigator1
            // 
            this.controlNavigator1.Buttons.Append.Visible = false;
            this.controlNavigator1.Buttons.CancelEdit.Visible = false;
            this.controlNavigator1.Buttons.Edit.Visible = false;
            this.controlNavigator1.Buttons.EndEdit.Visible = false;
            this.controlNavigator1.Buttons.Remove.Visible = false;
            this.controlIdExtender.SetControlId(this.controlNavigator1, null);
            this.controlNavigator1.Dock = System.Windows.Forms.DockStyle.Right;
            this.controlNavigator1.Location = new System.Drawing.Point(846, 0);
            this.controlNavigator1.Name = "controlNavigator1";
            this.controlNavigator1.NavigatableControl = this.gridControl1;
            this.controlNavigator1.Size = new System.Drawing.Size(189, 22);
            this.controlNavigator1.TabIndex = 0;
            this.controlNavigator1.Text = "controlNavigator1";
            this.controlNavigator1.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.Center;
            // 
            // gridControl1
            // 
            this.controlIdExtender.SetControlId(this.gridControl1, null);
            this.gridControl1.Location = new System.Drawing.Point(2, 32);
            this.gridControl1.MainView = this.gridView;
            this.gridControl1.MenuManager = this.barManager1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(1035, 414);
            this.gridControl1.TabIndex = 14;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.GridControl = this.gridControl1;
            this.gridView.Images = this.ilColumns;
            this.gridView.Name = "gridView";
            this.gridView.OptionsView.ShowAutoFilterRow = true;
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.CustomDrawCell += GridViewCustomDrawCell;
            this.gridView.FocusedRowChanged += GridViewFocusedRowChanged;
            this.gridView.CustomUnboundColumnData += GridView_CustomUnboundColumnData;
            this.gridView.CustomColumnDisplayText += GridViewCustomColumnDisplayText;
            this.gridView.MouseDown += GridView_MouseDown;
            // 
            // ilColumns
            // 
            this.ilColumns.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilColumns.ImageStream")));
            this.ilColumns.TransparentColor = System.Drawing.Color.Transparent;
            this.ilColumns.Images.SetKeyName(0, "Importance.png");
            this.ilColumns.Images.SetKeyName(1, "Icon.png");
            this.ilColumns.Images.SetKeyName(2, "Complete.png");
            this.ilColumns.Images.SetKeyName(3, "Flag.png");
            // 
            // barManager1
            // 
            this.barManager1.AllowCustomization = false;
            this.barManager1.AllowMoveBarOnToolbar = false;
            this.barManager1.AllowQuickCustomization = false;
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.topMenu});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.DockControls.Add(this.standaloneBarDockControl1);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItem1,
            this.barButtonItem2,
            this.btnConfirm,
            this.btnConfirmAll,
            this.btnCancelAlarm,
            this.btnHelp});
            this.barManager1.MainMenu = this.topMenu;
            this.barManager1.MaxItemId = 8;
            // 
            // topMenu
            // 
            this.topMenu.BarName = "Main menu";
            this.topMenu.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Standalone;
            this.topMenu.DockCol = 0;
            this.topMenu.DockRow = 0;
            this.topMenu.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            this.topMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnConfirm, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnConfirmAll),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCancelAlarm, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnHelp)});
            this.topMenu.OptionsBar.DrawDragBorder = false;
            this.topMenu.OptionsBar.MultiLine = true;
            this.topMenu.OptionsBar.UseWholeRow = true;
            this.topMenu.StandaloneBarDockControl = this.standaloneBarDockControl1;
            this.topMenu.Text = "Main menu";
            // 
            // btnConfirm
            // 
            this.btnConfirm.Caption = "Confirm";
            this.btnConfirm.Enabled = false;
            this.btnConfirm.Id = 4;
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnConfirm.ItemClick += BtnConfirmItemClick;
            // 
            // btnConfirmAll
            // 
            this.btnConfirmAll.Caption = "Confirm all";
            this.btnConfirmAll.Enabled = false;
            this.btnConfirmAll.Id = 5;
            this.btnConfirmAll.Name = "btnConfirmAll";
            this.btnConfirmAll.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnConfirmAll.ItemClick += BtnConfirmAllItemClick;
            // 
            // btnCancelAlarm
            // 
            this.btnCancelAlarm.Caption = "Cancel";
            this.btnCancelAlarm.Enabled = false;
            this.btnCancelAlarm.Id = 6;
            this.btnCancelAlarm.Name = "btnCancelAlarm";
            this.btnCancelAlarm.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnCancelAlarm.ItemClick += BtnCancelItemClick;
            // 
            // btnHelp
            // 
            this.btnHelp.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.btnHelp.Caption = "Help";
            this.btnHelp.Id = 7;
            this.btnHelp.ImageOptions.Image = global::Dratara.Racs.Presentation.WindowsForms.Common.Properties.Resources.question_16x16;
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.ItemClick += BtnHelpItemClick;
            // 
            // standaloneBarDockControl1
            // 
            this.standaloneBarDockControl1.CausesValidation = false;
            this.controlIdExtender.SetControlId(this.standaloneBarDockControl1, null);
            this.standaloneBarDockControl1.Location = new System.Drawing.Point(2, 2);
            this.standaloneBarDockControl1.Manager = this.barManager1;
            this.standaloneBarDockControl1.Name = "standaloneBarDockControl1";
            this.standaloneBarDockControl1.Size = new System.Drawing.Size(1035, 26);
            this.standaloneBarDockControl1.Text = "standaloneBarDockControl1";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.controlIdExtender.SetControlId(this.barDockControlTop, null);
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(1039, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.controlIdExtender.SetControlId(this.barDockControlBottom, null);
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 522);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(1039, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.controlIdExtender.SetControlId(this.barDockControlLeft, null);
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 522);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.controlIdExtender.SetControlId(this.barDockControlRight, null);
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1039, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 522);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonItem1.Caption = "Main stream";
            this.barButtonItem1.GroupIndex = 1;
            this.barButtonItem1.Id = 0;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonItem2.Caption = "Extra stream";
            this.barButtonItem2.GroupIndex = 1;
            this.barButtonItem2.Id = 1;
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemTopMenu,
            this.itemGridControl,
            this.itemPanelForControlNavigator});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(1039, 474);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // itemTopMenu
            // 
            this.itemTopMenu.Control = this.standaloneBarDockControl1;
            this.itemTopMenu.CustomizationFormText = "itemForStandaloneBarDockControl";
            this.itemTopMenu.Location = new System.Drawing.Point(0, 0);
            this.itemTopMenu.Name = "itemTopMenu";
            this.itemTopMenu.Size = new System.Drawing.Size(1039, 30);
            this.itemTopMenu.Text = "itemForStandaloneBarDockControl";
            this.itemTopMenu.TextSize = new System.Drawing.Size(0, 0);
            this.itemTopMenu.TextVisible = false;
            // 
            // itemGridControl
            // 
            this.itemGridControl.Control = this.gridControl1;
            this.itemGridControl.CustomizationFormText = "itemGridControl";
            this.itemGridControl.Location = new System.Drawing.Point(0, 30);
            this.itemGridControl.Name = "itemGridControl";
            this.itemGridControl.Size = new System.Drawing.Size(1039, 418);
            this.itemGridControl.TextSize = new System.Drawing.Size(0, 0);
            this.itemGridControl.TextVisible = false;
            // 
            // itemPanelForControlNavigator
            // 
            this.itemPanelForControlNavigator.Control = this.panelControl1;
            this.itemPanelForControlNavigator.CustomizationFormText = "itemPanelForControlNavigator";
            this.itemPanelForControlNavigator.Location = new System.Drawing.Point(0, 448);
            this.itemPanelForControlNavigator.MinSize = new System.Drawing.Size(104, 24);
            this.itemPanelForControlNavigator.Name = "itemPanelForControlNavigator";
            this.itemPanelForControlNavigator.Size = new System.Drawing.Size(1039, 26);
            this.itemPanelForControlNavigator.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemPanelForControlNavigator.TextSize = new System.Drawing.Size(0, 0);
            this.itemPanelForControlNavigator.TextVisible = false;
            // 
            // imageCollectionAlarm
            // 
            this.imageCollectionAlarm.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollectionAlarm.ImageStream")));
            this.imageCollectionAlarm.Images.SetKeyName(0, "high.gif");
            // 
            // popupMenu
            // 
            this.popupMenu.Manager = this.barManager1;
            this.popupMenu.Name = "popupMenu";
            // 
            // AlarmListView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.layoutControl2);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "AlarmListView";
            this.ParentHeight = 522;
            this.ParentWidth = 1039;
            this.Size = new System.Drawing.Size(1039, 522);
            this.Controls.SetChildIndex(this.barDockControlTop, 0);
            this.Controls.SetChildIndex(this.barDockControlBottom, 0);
            this.Controls.SetChildIndex(this.barDockControlRight, 0);
            this.Controls.SetChildIndex(this.barDockControlLeft, 0);
            this.Controls.SetChildIndex(this.layoutControlBase, 0);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.Controls.SetChildIndex(this.layoutControl2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).EndInit();
            this.layoutControlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemTopMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPanelForControlNavigator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionAlarm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #region IAlarmListView Members

        public void FillControls(IList<Domain.MainModule.Entities.Alarm> alarms)
        {
            // Copies the input into a new BindingList, so later adds and replacements reach the
            // grid without changing the caller's list.
            _alarms = new BindingList<Domain.MainModule.Entities.Alarm>(alarms.ToList());
            gridControl1.DataSource = _alarms;
        }

        public void FillEventLevels(IList<ListItem> levels)
        {
            // Throws NullReferenceException if called before InitGridColumnsAndSorting, because
            // _levelRepositoryItem is still null.
            _levelRepositoryItem.AddItemsFromListItems(levels, typeof(byte), true);
        }

        public void FillOperators(IList <ListItem> operators)
        {
            // Clears first, so a repeated call replaces the list instead of appending. Each Value
            // must parse as an int or int.Parse throws FormatException. The ConfirmedBy column
            // then shows the Name whose number matches the cell value.
            _operatorsRepositoryItem.Items.Clear();
            foreach (var op in operators)
            {
                _operatorsRepositoryItem.Items.Add(new ImageComboBoxItem(op.Name, int.Parse(op.Value), -1));
            }
        }

        public void InitGridColumnsAndSorting()
        {
            // Builds the columns in a fixed order and reads each Grid…Caption property now, so
            // later caption changes do not relabel them.
            var svgImageCollection = new SvgImageCollection {SystemImageService["cctv_playback"]};
            var item = RepositoryItemHelper.CreateItemImageComboBox(svgImageCollection);
            item.NullText = " ";
            item.GlyphAlignment = HorzAlignment.Center;
            // Maps the unbound boolean to an image: false shows no glyph (-1), and true shows
            // image 0, the playback icon.
            item.Items.Add(new ImageComboBoxItem(string.Empty, false, -1));
            item.Items.Add(new ImageComboBoxItem(string.Empty, true, 0));
            var columnCctvPlayback =
                GridControlHelper.CreateColumn("CctvPlayback", 1)
                    .ShowCaption(false)
                    .Width(32)
                    .MaxWidth(32)
                    .ShowCaption(false)
                    .UnboundType(UnboundColumnType.Boolean)
                    .RepositoryItem(item);
            AddColumnToGrid(columnCctvPlayback);

            _levelRepositoryItem = RepositoryItemHelper.CreateItemImageComboBox(null);
            _levelRepositoryItem.AllowHtmlDraw = DefaultBoolean.True;
            var columnEventLevel =
                GridControlHelper.CreateColumn(EVENT_LEVEL_FIELD_NAME, 2)
                    .Caption(GridColumnLevelCaption)
                    .Width(100)
                    .RepositoryItem(_levelRepositoryItem);
            AddColumnToGrid(columnEventLevel);

            var columnEventName =
                GridControlHelper.CreateColumn("EventDisplayName", 3)
                    .Caption(GridColumnEventNameCaption)
                    .Width(300);
            AddColumnToGrid(columnEventName);

            var columnLoggedOn =
                GridControlHelper.CreateColumn("LoggedOnLocalTime", 4)
                    .Caption(GridColumnLoggedOnCaption)
                    .Width(150)
                    .DisplayFormatString(CreateDateTimePattern(), FormatType.DateTime);
            AddColumnToGrid(columnLoggedOn);

            // Created hidden and left out of the customization form; ShowSourceObjectNameColumn
            // exposes it.
            _columnSourceObjectName = 
                GridControlHelper.CreateColumn(SOURCE_OBJECT_NAME_FIELD_NAME, 5)
                    .Caption(GridColumnSourceObjectNameCaption)
                    .Width(120)
                    .Visible(false)
                    .VisibleInCustomizationForm(false);
            AddColumnToGrid(_columnSourceObjectName);

            var columnConfirmed = 
                GridControlHelper.CreateColumn("Confirmed", 6)
                    .Caption(GridColumnConfirmedCaption)
                    .Width(90);
            AddColumnToGrid(columnConfirmed);

            var columnConfirmedDate =
                GridControlHelper.CreateColumn("ConfirmedDateLocalTime", 7)
                    .Caption(GridColumnConfirmedDateCaption)
                    .Width(120)
                    .DisplayFormatString(CreateDateTimePattern(), FormatType.DateTime);
            AddColumnToGrid(columnConfirmedDate);

            var columnConfirmedBy =
                GridControlHelper.CreateColumn("ConfirmedBy", 8)
                    .Caption(GridColumnConfirmedByCaption)
                    .Width(140)
                    .RepositoryItem(_operatorsRepositoryItem);
            AddColumnToGrid(columnConfirmedBy);

            // Hidden like the source-name column; ShowAlarmCanceledColumn exposes it.
            _columnAlarmCanceled =
                GridControlHelper.CreateColumn("Canceled", 9)
                    .Caption(GridColumnCanceledCaption)
                    .Width(90)
                    .Visible(false)
                    .VisibleInCustomizationForm(false);
            AddColumnToGrid(_columnAlarmCanceled);

            var columnEventLogId =
                GridControlHelper.CreateColumn("EventLogEntryID", 10)
                    .Caption(GridColumnEventLogEntryIDCaption)
                    .Width(90)
                    .Visible(false);
            AddColumnToGrid(columnEventLogId);

            // Must run after the LoggedOnLocalTime column is added, because it looks the column up
            // by field name.
            InitSortingOnLoggedOnColumn();
        }

        private void AddColumnToGrid(GridColumn gridColumn)
        {
            gridView.Columns.Add(gridColumn);
        }

        private string CreateDateTimePattern()
        {
            // Joins the current culture's short date and long time patterns with a space; for
            // en-US this gives "M/d/yyyy h:mm:ss tt".
            var datePattern = CultureInfo.CreateSpecificCulture(CultureInfo.CurrentCulture.Name).DateTimeFormat.ShortDatePattern;
            var timePattern = CultureInfo.CreateSpecificCulture(CultureInfo.CurrentCulture.Name).DateTimeFormat.LongTimePattern;
            return datePattern + " " + timePattern;
        }

        private void InitSortingOnLoggedOnColumn()
        {
            // Replaces any existing sort with LoggedOnLocalTime descending, so the newest alarms
            // are listed first.
            gridView.SortInfo.ClearAndAddRange(new[] { new GridColumnSortInfo(gridView.Columns["LoggedOnLocalTime"], ColumnSortOrder.Descending) });
        }

        public void UpdateAlarmAfterConfirmed(Domain.MainModule.Entities.Alarm alarmFromDb)
        {
            // Updates only the first alarm with a matching ID and does nothing if none matches.
            // Unlike the methods below, it does not go through _invoker.
            for (int i = 0; i < _alarms.Count; i++)
            {
                var currentAlarm = _alarms[i];
                if (currentAlarm.ID == alarmFromDb.ID)
                {
                    currentAlarm.Confirmed = true;
                    currentAlarm.ConfirmedBy = alarmFromDb.ConfirmedBy;
                    currentAlarm.ConfirmedDate = alarmFromDb.ConfirmedDate;
                    // Writing the same object back through the indexer makes the BindingList raise
                    // an item-changed notification, so the grid redraws the row.
                    _alarms[i] = currentAlarm;
                    return;
                }
            }
        }

        public void ShowNewAlarm(Domain.MainModule.Entities.Alarm newAlarm)
        {
            // Appended rows are placed by the grid's descending LoggedOnLocalTime sort, not at the
            // end of the list.
            _invoker.InvokeOrRun(()=> {_alarms.Add(newAlarm);});
        }

        public void UpdateAlarm(Domain.MainModule.Entities.Alarm updatedAlarm)
        {
            for (int i = 0; i < _alarms.Count; i++)
            {
                if (_alarms[i].ID == updatedAlarm.ID)
                {
                    // Replaces the whole object at the matched index and returns after the first
                    // match.
                    _invoker.InvokeOrRun(() => { _alarms[i] = updatedAlarm; });
                    return;
                }
            }
        }

        public void RefreshEnablementOfButtons()
        {
            // Three cases: an empty grid disables all three buttons, and a focused data row uses
            // its alarm's state. With the filter row focused, only Confirm all can be on. For
            // example, a focused confirmed alarm with permission granted and another alarm
            // unconfirmed gives Confirm off and Confirm all on.
            _invoker.InvokeOrRun(() =>
            {
                if (gridView.IsEmpty)
                {
                    btnConfirm.Enabled = false;
                    btnConfirmAll.Enabled = false;
                    btnCancelAlarm.Enabled = false;
                }
                else if (!gridView.IsFilterRow(gridView.FocusedRowHandle))
                {
                    btnConfirm.Enabled = _canOperatorConfirm && !SelectedAlarm.Confirmed;
                    btnConfirmAll.Enabled = _canOperatorConfirm && IsAnyAlarmNotConfirmed();
                    // Cancel needs the focused alarm to be not yet canceled and to allow
                    // cancelling; operator permission is not checked for it.
                    btnCancelAlarm.Enabled = !SelectedAlarm.Canceled && SelectedAlarm.CanBeCancelled;
                }
                else
                {
                    btnConfirm.Enabled = false;
                    btnConfirmAll.Enabled = _canOperatorConfirm && IsAnyAlarmNotConfirmed();
                    btnCancelAlarm.Enabled = false;
                }
            });
        }

        public void ShowCancelAlarmButton()
        {
            btnCancelAlarm.Visibility = BarItemVisibility.Always;
        }

        public void ShowSourceObjectNameColumn()
        {
            _columnSourceObjectName.Visible = true;
            // Makes the column visible in the grid and also available in the column customization
            // form.
            _columnSourceObjectName.VisibleInCustomizationForm(true);
        }

        public void ShowAlarmCanceledColumn()
        {
            _columnAlarmCanceled.Visible = true;
            _columnAlarmCanceled.VisibleInCustomizationForm(true);
        }

        private bool IsAnyAlarmNotConfirmed()
        {
            // Scans all loaded alarms, not only the rows that pass the grid's current filter.
            return _alarms.Any(alarm => (alarm.Confirmed == false));
        }

        public void SaveInfoAboutOperatorPermissionToConfirmForFurtherUse(bool canOperatorConfirm)
        {
            _canOperatorConfirm = canOperatorConfirm;
        }

        public string GridColumnLevelCaption { get; set; }
        public string GridColumnEventNameCaption { get; set; }
        public string GridColumnLoggedOnCaption { get; set; }
        public string GridColumnSourceObjectNameCaption { get; set; }
        public string GridColumnConfirmedCaption { get; set; }
        public string GridColumnConfirmedByCaption { get; set; }
        public string GridColumnConfirmedDateCaption { get; set; }
        public string GridColumnCanceledCaption { get; set; }
        public string GridColumnEventLogEntryIDCaption { get; set; }
        public string ButtonConfirmText { set { btnConfirm.Caption = value; } }
        public string ButtonConfirmAllText { set { btnConfirmAll.Caption = value; } }
        public string ButtonCancelAlarmText { set { btnCancelAlarm.Caption = value; } }
        public string ButtonHelpText { set { btnHelp.Caption = value; } }
        public string SearchText { get; set; }

        #endregion

        #region IAlarmListView Events

        public IAlarmListViewEvents EventsHandler
        {
            get
            {
                // Casts the base handler, so a handler of another type throws InvalidCastException
                // here.
                return (IAlarmListViewEvents)base.EventsHandler;
            }
            set
            {
                base.EventsHandler = value;
            }
        }
        /// <summary>
        /// The three filter values are read straight from the date selector, and the start and end
        /// times may be null.
        /// </summary>
        public EventLogFilterTimeRangeType SelectedFilteringTimeRangeType => _dateSelectorItem.SelectedItemTimeRangeType;

        public DateTime? SelectedFilteringStartTime => _dateSelectorItem.SelectedItemStartTime;

        public DateTime? SelectedFilteringEndTime => _dateSelectorItem.SelectedItemEndTime;

        public Domain.MainModule.Entities.Alarm SelectedAlarm
        {
            get { return gridView.GetFocusedRow() as Domain.MainModule.Entities.Alarm; }
        }

        public DateTime SelectedAlarmTimeStamp
        {
            // Throws NullReferenceException until a mouse-down has landed on a data row, because
            // _selectedAlarm is set only in GridView_MouseDown.
            get { return _selectedAlarm.LoggedOnLocalTime; }
        }

        public bool ObjectHasCctvLinks { get; set; }

        public override void ClearControls()
        {
            // Detaches the grid only; _alarms keeps its last contents until FillControls builds a
            // new list.
            gridControl1.DataSource = null;
        }

        public void OnTestCommand()
        {
            // Each On… method is a no-op while no EventsHandler is set.
            EventsHandler?.OnTestCommand();
        }

        public void OnTimeRangeChanged()
        {
            EventsHandler?.OnTimeRangeChanged();
        }

        public void OnConfirmAlarmClicked()
        {
            EventsHandler?.OnConfirmAlarmClicked();
        }

        public void OnConfirmedAllClicked()
        {
            EventsHandler?.OnConfirmedAllClicked();
        }

        public void OnCancelAlarmClicked()
        {
            EventsHandler?.OnCancelAlarmClicked();
        }

        public void OnSelectedRowChanged()
        {
            EventsHandler?.OnSelectedRowChanged();
        }

        public void OnShowCctvPlayback()
        {
            EventsHandler?.OnShowCctvPlayback();
        }

        #endregion

        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
            this.ShowErrors(validationResult);
        }

    }
}
