/*
 * Shows access points in a grid built on the shared ListView base, and adds a "Remote command"
 * item to both the toolbar and the popup menu. Both items forward clicks to the events handler.
 * FillControls wraps the incoming objects in an AccessPointCollection and binds it as the data
 * source. The row overrides (update, add, remove, mark deleted) then edit that same collection, so
 * FillControls must run before any of them. The access controller column is built hidden; Show
 * groups the grid by it and Hide deletes it from the grid.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Dratara.Application.Commands;
using Dratara.Domain.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Cytabex.Presentation.WindowsForms.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class KoneAccessPointListView : ListView, IKoneAccessPointListView
    {
        /// <summary>
        /// Single field name used to create, look up, group, show and remove the access controller
        /// column, so all of those calls refer to the same grid column.
        /// </summary>
        private const string ACCESS_CONTROLLER_COLUMN_FIELD_NAME = "AccessControllerName";

        /// <summary>
        /// Bound rows; null until FillControls runs, and replaced wholesale on each later call.
        /// </summary>
        private AccessPointCollection _accessPointCollection;

        private IContainer components;
        private RepositoryItemImageComboBox repositoryItemImageComboBox1;

        public KoneAccessPointListView()
        {
            InitializeComponent();
            // Only the items are created here; their click handlers are attached in OnViewLoaded.
            CreateRemoteCommandItem();
        }

        private BarButtonItem _toolbarItemRemoteCommand;
        private BarItem _popupMenuItemRemoteCommand;

        private void CreateRemoteCommandItem()
        {
            // Both items get the same caption, position argument and icon;
            // ButtonExecuteRemoteCommandText later overwrites both captions together.
            _toolbarItemRemoteCommand = ListControlToolbar.AddBarButton("_toolbarItemRemoteCommand",
                "Remote command", 4, Resources.remote_command_color_16x16);
            _popupMenuItemRemoteCommand = AddBarItemToPopUpMenu("_popupMenuItemRemoteCommand",
                "Remote command", 4, Resources.remote_command_color_16x16);
        }

        protected override void OnViewLoaded()
        {
            base.OnViewLoaded();

            // Toolbar and popup items share one handler, so either click raises the same remote
            // command.
            _toolbarItemRemoteCommand.ItemClick += BtnRemoteCommandItemClick;
            _popupMenuItemRemoteCommand.ItemClick += BtnRemoteCommandItemClick;
        }

        private void BtnRemoteCommandItemClick(object sender, ItemClickEventArgs e)
        {
            OnExecuteRemoteCommand();
        }

        protected override void InitGridColumns()
        {
            // A 60-pixel header row leaves room for the wrapped two-line captions of the 125-wide
            // columns added below.
            SetColumnPanelRowHeight(60);

            AddColumnToGrid(GridControlHelper.CreateColumn("ID", 1).Width(50));
            AddColumnToGrid(GridControlHelper.CreateColumn(ACCESS_CONTROLLER_COLUMN_FIELD_NAME, 2).Caption(GridColumnAccessControllerCaption).Width(150));
            AddColumnToGrid(GridControlHelper.CreateColumn("Name", 3).Caption(GridColumnNameCaption).Width(300));

            AddColumnToGrid(GridControlHelper.CreateColumn("LockoutRelinquishTime", 8).Caption(GridColumnLockoutRelinquishTimeCaption).HeaderHAlignment(DevExpress.Utils.HorzAlignment.Center).Width(125).HeaderWordWrap(DevExpress.Utils.WordWrap.Wrap));
            AddColumnToGrid(GridControlHelper.CreateColumn("MaxFailedAttempts", 9).Caption(GridColumnMaxFailedAttemptsCaption).HeaderHAlignment(DevExpress.Utils.HorzAlignment.Center).Width(125).HeaderWordWrap(DevExpress.Utils.WordWrap.Wrap));
            // Binds to a display-text member rather than a raw value and right-aligns its cells,
            // unlike the other numeric columns.
            AddColumnToGrid(GridControlHelper.CreateColumn("FailedAttemptsTimeDisplayText", 10).Caption(GridColumnFailedAttemptsTimeCaption).HeaderHAlignment(DevExpress.Utils.HorzAlignment.Center).CellHorzAlignment(DevExpress.Utils.HorzAlignment.Far).Width(125).HeaderWordWrap(DevExpress.Utils.WordWrap.Wrap));
            AddColumnToGrid(GridControlHelper.CreateColumn("ThreadLevel", 11).Caption(GridColumnThreadLevelCaption).HeaderHAlignment(DevExpress.Utils.HorzAlignment.Center).Width(125).HeaderWordWrap(DevExpress.Utils.WordWrap.Wrap));

            // Created so it can be grouped on later, but hidden until ShowAccessControllerColumn
            // is called.
            gridView.Columns[ACCESS_CONTROLLER_COLUMN_FIELD_NAME].Visible = false;
        }

        public override void ReInitColumns()
        {
            base.ReInitColumns();

            // After the base rebuild, the column is regrouped at level 1 and hidden again, so a
            // re-init does not leave it visible.
            GridColumn accessControllerColumn = gridView.Columns.ColumnByFieldName(ACCESS_CONTROLLER_COLUMN_FIELD_NAME);
            accessControllerColumn.GroupIndex = 1;
            accessControllerColumn.Visible = false;
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // Code 1 is swallowed without calling the base, so its state never changes here. Code
            // 1154 toggles both remote-command items. Every other code goes to the base.
            switch (command.CommandCode)
            {
                case 1:
                    break;
                case 1154:
                    _toolbarItemRemoteCommand.Enabled = IsEnabled(commandState);
                    _popupMenuItemRemoteCommand.Enabled = IsEnabled(commandState);
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        /// <summary>
        /// Returns the focused AccessPoint's ID. When the focused row is not an AccessPoint,
        /// including when nothing is focused, it returns -7000.
        /// </summary>
        public override object GetSelectedRowId()
        {
            if (FocusedRow is AccessPoint selectedAccessPoint)
                return selectedAccessPoint.ID;

            return -7000;
        }

        public override void UpdateSelectedRow(object data)
        {
            if (!(data is AccessPoint))
            {
                throw new ArgumentException("Invalid param type", "data");
            }

            var accessPointForUpdate = data as AccessPoint;
            // Single throws unless exactly one row has the incoming ID. The row is replaced in
            // place, so its position is kept: with IDs [3,7,9], updating ID 7 overwrites index 1.
            var selectedIndex = _accessPointCollection.IndexOf(_accessPointCollection.Single(ap => ap.ID == accessPointForUpdate.ID));
            _accessPointCollection[selectedIndex] = accessPointForUpdate;
        }

        public override void AddRowAndSelectIt(object data)
        {
            if (!(data is AccessPoint))
            {
                throw new ArgumentException("Invalid param type", "data");
            }

            // The new row is appended at the end, and MoveLast then moves focus to the last row.
            _accessPointCollection.Add(data as AccessPoint);
            MoveLast();
        }

        public override void RemoveSelectedRow()
        {
            _accessPointCollection.Remove(FocusedRow as AccessPoint);
        }

        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            (FocusedRow as AccessPoint).State = 4;
            // The state is changed on the object itself; ResetBindings is what makes the grid
            // redraw to show it.
            _accessPointCollection.ResetBindings();
        }

        protected override BarItemVisibility IsVisible(CommandState commandState)
        {
            // Only Hidden removes the item; every other state, disabled included, keeps it
            // visible.
            if (commandState == CommandState.Hidden)
                return BarItemVisibility.Never;
            else
                return BarItemVisibility.Always;
        }

        /// <summary>
        /// Hides the base property with the access-point events type. The getter cast throws if the
        /// base holds a handler of another type.
        /// </summary>
        public new IAccessPointListViewEvents EventsHandler
        {
            get
            {
                return (IAccessPointListViewEvents)base.EventsHandler;
            }

            set
            {
                base.EventsHandler = value;
            }
        }

        public void FillControls(object[] accessPoints)
        {
            // Every element is cast to AccessPoint, so one foreign object throws
            // InvalidCastException. A new collection replaces the old one, dropping rows added or
            // updated earlier.
            _accessPointCollection = new AccessPointCollection(Array.ConvertAll(accessPoints, item => (AccessPoint)item).ToList());
            DataSource = _accessPointCollection;
        }

        /// <summary>
        /// Intentionally empty; the view ignores keypad shortcut values.
        /// </summary>
        public void FillKeypadShortcutValues(List<ParameterValue> keypadShorcutValues)
        { }

        public void ShowAccessControllerColumn()
        {
            // Guarded because HideAccessControllerColumn may already have removed the column.
            // GroupIndex 0 makes it the outermost grouping.
            if (gridView.Columns.Any(column => ACCESS_CONTROLLER_COLUMN_FIELD_NAME.Equals(column.FieldName)))
            {
                gridView.Columns[ACCESS_CONTROLLER_COLUMN_FIELD_NAME].GroupIndex = 0;
                gridView.Columns[ACCESS_CONTROLLER_COLUMN_FIELD_NAME].Visible = true;
            }
        }

        public void HideAccessControllerColumn()
        {
            if (gridView.Columns.Any(column => ACCESS_CONTROLLER_COLUMN_FIELD_NAME.Equals(column.FieldName)))
            {
                var removedGridColumn = gridView.Columns[ACCESS_CONTROLLER_COLUMN_FIELD_NAME];
                // The column is deleted rather than hidden. After this, ShowAccessControllerColumn
                // finds nothing and does nothing until the columns are rebuilt.
                gridView.Columns.Remove(removedGridColumn);
            }
        }

        public CommandState CurrentRemoteCommandState { get; set; }

        public bool IsMultiRowSelected()
        {
            // A single selected row returns false; only two or more count.
            return gridView.SelectedRowsCount > 1;
        }

        public new void OnTestCommand()
        {
            // Does nothing when no handler is attached.
            EventsHandler?.OnTestCommand();
        }

        public void OnExecuteRemoteCommand()
        {
            EventsHandler?.OnExecuteRemoteCommand();
        }

        /// <summary>
        /// Of these captions, only the access controller, lockout, max failed attempts, failed
        /// attempts time and thread level ones are read here, in InitGridColumns. Those need values
        /// before the columns are built, or the headers get a null caption.
        /// </summary>
        public string GridColumnVerificationTimeCaption { get; set; }
        public string GridColumnLockoutRelinquishTimeCaption { get; set; }
        public string GridColumnMaxFailedAttemptsCaption { get; set; }
        public string GridColumnFailedAttemptsTimeCaption { get; set; }
        public string GridColumnThreadLevelCaption { get; set; }
        public string GridColumnOccupancyUpperLimitEnforcedCaption { get; set; }
        public string GridColumnOccupancyLowerLimitEnforcedCaption { get; set; }
        public string GridColumnOccupancyCountAdjustCaption { get; set; }
        public string GridColumnAccompanimentTime { get; set; }
        public string GridColumnPriorityForWriting { get; set; }
        public string GridColumnAccessControllerCaption { get; set; }
        public string GridColumnLcdMessageCaption { get; set; }
        public string GridColumnKeypadShortcutCaption { get; set; }
        public string GridColumnCredentialDataInputCaption { get; set; }
        public string GridColumnDefaultAuthenticationPolicyCaption { get; set; }
        public string GridColumnAuthenticationPolicyScheduleCaption { get; set; }
        public string GridColumnDefaultTimeAttendanceModeCaption { get; set; }
        public string GridColumnAccessDoorCaption { get; set; }


        /// <summary>
        /// Write-only; one assignment sets the caption of both remote-command items. It relies on
        /// the constructor having created them.
        /// </summary>
        public string ButtonExecuteRemoteCommandText
        {
            set
            {
                _toolbarItemRemoteCommand.Caption = _popupMenuItemRemoteCommand.Caption = value;
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The designer container is released only on an explicit dispose; the base is disposed
            // in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KoneAccessPointListView));
            DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemImageComboBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // controlIdExtender
            // 
            this.controlIdExtender.SetControlId(this.ListControlToolbar, null);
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
            // controlIdExtender
            // 
            this.controlIdExtender.SetControlId(this.splitContainerControl1, null);
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Size = new System.Drawing.Size(743, 400);
            // 
            // gridView
            // 
            this.gridView.AppearancePrint.HeaderPanel.Options.UseTextOptions = true;
            this.gridView.AppearancePrint.HeaderPanel.TextOptions.Trimming = DevExpress.Utils.Trimming.Character;
            this.gridView.AppearancePrint.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridView.OptionsView.AnimationType = DevExpress.XtraGrid.Views.Base.GridAnimationType.AnimateFocusedItem;
            this.gridView.OptionsView.ShowAutoFilterRow = true;
            this.gridView.OptionsView.ShowGroupPanel = false;
            // 
            // controlIdExtender
            // 
            this.controlIdExtender.SetControlId(this.gridControl, null);
            // 
            // repositoryItemImageComboBox2
            // 
            repositoryItemImageComboBox2.AutoHeight = false;
            repositoryItemImageComboBox2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            repositoryItemImageComboBox2.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            repositoryItemImageComboBox2.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", ((byte)(4)), 3)});
            repositoryItemImageComboBox2.Name = "repositoryItemImageComboBox1";
            repositoryItemImageComboBox2.SmallImages = this.imageList;
            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            repositoryItemImageComboBox2,
            this.repositoryItemImageComboBox1});
            // 
            // toolTipController
            // 
            this.toolTipController.Appearance.BackColor = Color.White;
            this.toolTipController.Appearance.BackColor2 = Color.Red;
            this.toolTipController.Appearance.Options.UseBackColor = true;
            // 
            // lblError
            // 
            this.lblError.Appearance.BackColor = Color.FromKnownColor(KnownColor.Info);
            this.lblError.Appearance.ForeColor = Color.Red;
            this.lblError.Appearance.ImageAlign = ContentAlignment.MiddleLeft;
            this.lblError.Appearance.ImageIndex = 0;
            // 
            // repositoryItemImageComboBox1
            // 
            this.repositoryItemImageComboBox1.AutoHeight = false;
            this.repositoryItemImageComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox1.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repositoryItemImageComboBox1.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", ((byte)(4)), 3)});
            this.repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            this.repositoryItemImageComboBox1.SmallImages = this.imageList;
            // 
            // KoneAccessPointListView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Name = "KoneAccessPointListView";
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemImageComboBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
