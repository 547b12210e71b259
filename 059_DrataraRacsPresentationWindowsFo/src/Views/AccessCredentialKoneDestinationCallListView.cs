/*
 * Shows AccessCredentialKoneDestinationCall rows in a DevExpress grid and keeps the toolbar and
 * menu commands in step with the command states it is sent. FillControls wraps the rows in a
 * collection and makes it the grid's data source. After that, adding, updating, removing and
 * marking rows work on that collection, not on the grid. InitGridColumns builds the five data
 * columns and the floor-side and lifts-mask editors, so it must run before FillFloorSides fills
 * the floor-side editor. The designer code adds a narrow read-only image column bound to
 * KoneRightMissed.
 */
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using Dratara.Presentation.Utils;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Enumerations;
using Dratara.Racs.Domain.MainModule.Collections;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using Dratara.Domain.Core.Entities;
using Dratara.Application.Commands;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
	public class AccessCredentialKoneDestinationCallListView : Dratara.Presentation.WindowsForms.StandardView.Core.ListView, IAccessCredentialKoneDestinationCallListView
	{
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox3;

        /// <summary>
        /// Stays null until FillControls runs. UpdateSelectedRow, AddRowAndSelectIt,
        /// RemoveSelectedRow and ShowSelectedRowInfoDeletedByAnotherUser all dereference it, so
        /// FillControls must come first.
        /// </summary>
        private AccessCredentialKoneDestinationCallCollection _accessCredentialKoneDestinationCallCollection = null;
        /// <summary>
        /// Created empty in InitGridColumns and filled with items later by FillFloorSides.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox	_floorSideRepositoryItem = null;
		/// <summary>
		/// Checked combo whose items come from the KoneLifts flags, so a cell shows the set bits of
		/// LiftsMask.
		/// </summary>
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit _liftsMaskRepositoryItem;


		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

        /// <summary>
        /// Designer column bound to KoneRightMissed. Its editor, repositoryItemImageComboBox2, maps
        /// the value true to image 4, so only missed rows show a glyph.
        /// </summary>
        private GridColumn missedColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox1;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox2;

        public AccessCredentialKoneDestinationCallListView()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		#region IView Members

		///<summary>
		///	Provides access to the presenter that implements this view.
		///</summary>
		public new IAccessCredentialKoneDestinationCallListViewEvents EventsHandler
		{
			// The cast throws InvalidCastException if the base holds a handler of any other type.
			get { return (IAccessCredentialKoneDestinationCallListViewEvents)base.EventsHandler; }
			set { base.EventsHandler = value; }
		}

		#endregion
		
		#region Grid parts

		/// <summary>
		/// Column captions are read here, so the caption properties must be set before this runs.
		/// The field names must match the bound row properties. Indices 1 to 5 fix the column order
		/// after the designer's missed column.
		/// </summary>
		protected override void InitGridColumns()
		{
            AddColumnToGrid(Dratara.Presentation.Utils.Helpers.GridControlHelper.CreateColumn("KoneGroupName", 1, false,  0,  "", -1).Caption(GridColumnKoneGroupCaption).Width(100));
            AddColumnToGrid(Dratara.Presentation.Utils.Helpers.GridControlHelper.CreateColumn("HomeFloorName", 2, false,  0,  "", -1).Caption(GridColumnHomeFloorCaption).Width(100));

            // Passing null creates the combo with no images. Floor sides come in through
            // FillFloorSides, stored as byte values.
            _floorSideRepositoryItem = RepositoryItemHelper.CreateItemImageComboBox(null);
            AddColumnToGrid(Dratara.Presentation.Utils.Helpers.GridControlHelper.CreateColumn("FloorSide", 3, false,  0,  "", -1).HeaderHAlignment(DevExpress.Utils.HorzAlignment.Center).HeaderWordWrap(DevExpress.Utils.WordWrap.NoWrap).Caption(GridColumnFloorSideCaption).Width(100).RepositoryItem(_floorSideRepositoryItem));
            AddColumnToGrid(Dratara.Presentation.Utils.Helpers.GridControlHelper.CreateColumn("DisplayCallType", 4, false,  0,  "", -1).HeaderHAlignment(DevExpress.Utils.HorzAlignment.Center).HeaderWordWrap(DevExpress.Utils.WordWrap.NoWrap).Caption(GridColumnCallTypeCaption).Width(100));

			_liftsMaskRepositoryItem = RepositoryItemHelper.CreateItemCheckedComboBoxEdit();
			_liftsMaskRepositoryItem.SetFlags(typeof(KoneLifts));
            AddColumnToGrid(Dratara.Presentation.Utils.Helpers.GridControlHelper.CreateColumn("LiftsMask", 5, false,  0,  "", -1).Caption(GridColumnLiftsMaskCaption).Width(250).RepositoryItem(_liftsMaskRepositoryItem));
        }

        /// <summary>
        /// Only Add, Edit, Delete and Report are handled here, and each only while its visibility
        /// property is Always. Tag records whether the state is anything but Disabled: for
        /// Invisible, the button's visibility becomes Never while its Tag is still true. Any other
        /// command goes to the base class.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case ((int)AccessCredentialKoneDestinationCallEditViewCommands.Add):
                    if (this.AddButtonVisibility == DevExpress.XtraBars.BarItemVisibility.Always)
                    {
                        ListControlToolbar.btnAdd.Enabled = IsEnabled(commandState);
                        ListControlToolbar.btnAdd.Visibility = IsVisible(commandState);
                        this.barAdd.Enabled = IsEnabled(commandState);
                        this.barAdd.Visibility = IsVisible(commandState);
                        this.barAdd.Tag = (commandState != CommandState.Disabled);
                    }
                    break;
                case ((int)AccessCredentialKoneDestinationCallEditViewCommands.Edit):
                    if (this.EditButtonVisibility == DevExpress.XtraBars.BarItemVisibility.Always)
                    {
                        ListControlToolbar.btnEdit.Enabled = IsEnabled(commandState);
                        ListControlToolbar.btnEdit.Visibility = IsVisible(commandState);
                        this.barEdit.Enabled = IsEnabled(commandState);
                        this.barEdit.Visibility = IsVisible(commandState);
                        this.barEdit.Tag = (commandState != CommandState.Disabled);
                    }
                    break;
                case ((int)AccessCredentialKoneDestinationCallEditViewCommands.Delete):
                    if (this.DeleteButtonVisibility == DevExpress.XtraBars.BarItemVisibility.Always)
                    {
                        ListControlToolbar.btnDelete.Enabled = IsEnabled(commandState);
                        ListControlToolbar.btnDelete.Visibility = IsVisible(commandState);
                        this.barDelete.Enabled = IsEnabled(commandState);
                        this.barDelete.Visibility = IsVisible(commandState);
                        this.barDelete.Tag = (commandState != CommandState.Disabled);
                    }
                    break;
                case ((int)AccessCredentialKoneDestinationCallEditViewCommands.Report):
                    if (this.ReportButtonVisibility == DevExpress.XtraBars.BarItemVisibility.Always)
                    {
                        ListControlToolbar.btnReport.Enabled = IsEnabled(commandState);
                        ListControlToolbar.btnReport.Visibility = IsVisible(commandState);
                        this.barReport.Enabled = IsEnabled(commandState);
                        this.barReport.Visibility = IsVisible(commandState);
                        this.barReport.Tag = (commandState != CommandState.Disabled);
                    }
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        /// <summary>
        /// Only Invisible hides an item. Disabled and every other state keep it at Always, leaving
        /// the enabled flag to IsEnabled.
        /// </summary>
        protected override DevExpress.XtraBars.BarItemVisibility IsVisible(CommandState commandState)
        {
            return ((commandState != CommandState.Invisible) ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never);
        }

        /// <summary>
        /// Returns the focused call's ID. If no row is focused, or the focused row is not a call,
        /// it returns -7000.
        /// </summary>
        public override object GetSelectedRowId()
        {
            AccessCredentialKoneDestinationCall koneDestinationCall = FocusedRow as AccessCredentialKoneDestinationCall;
            if (koneDestinationCall != null)
                return koneDestinationCall.ID;

            return -7000;
        }

        /// <summary>
        /// The row to replace is found by ID with Single, which throws InvalidOperationException if
        /// no row or more than one row has that ID. Setting the slot by index keeps the row's
        /// position in the grid.
        /// </summary>
        public override void UpdateSelectedRow(object data)
        {
            if (!(data is AccessCredentialKoneDestinationCall))
            {
                throw new ArgumentException("Invalid param type", "data");
            }

            AccessCredentialKoneDestinationCall accessCredentialKoneDestinationCall = data as AccessCredentialKoneDestinationCall;
            _accessCredentialKoneDestinationCallCollection[_accessCredentialKoneDestinationCallCollection.IndexOf(_accessCredentialKoneDestinationCallCollection.Single(koneDestinationCall => koneDestinationCall.ID == accessCredentialKoneDestinationCall.ID))] = accessCredentialKoneDestinationCall;
        }

        /// <summary>
        /// The new row goes to the end of the collection, which is why the last row is selected
        /// afterwards.
        /// </summary>
        public override void AddRowAndSelectIt(object data)
        {
            if (!(data is AccessCredentialKoneDestinationCall))
            {
                throw new ArgumentException("Invalid param type", "data");
            }

            _accessCredentialKoneDestinationCallCollection.Add(data as AccessCredentialKoneDestinationCall);

            SelectLastRow();
        }

        public override void RemoveSelectedRow()
        {
            // Removes the focused row only, even when several rows are selected, since the grid
            // allows multi-select.
            _accessCredentialKoneDestinationCallCollection.Remove(FocusedRow as AccessCredentialKoneDestinationCall);
        }
		#endregion

		#region IAccessCredentialKoneDestinationCallListView members

		public string NullText { get; set; }

		public bool IsSelectionContainsRemovableRow
		{
			get { return SelectionContainsModifiyableRow(); }
		}

		/// <summary>
		/// Stops at the first selected handle whose row object is a call. It returns false for an
		/// empty selection or when no selected handle maps to a call.
		/// </summary>
		private bool SelectionContainsModifiyableRow()
		{
			int[] selectedRows = gridView.GetSelectedRows();
			for (int index = 0; index < selectedRows.Length; ++index)
			{
				if (gridView.GetRow(selectedRows[index]) is AccessCredentialKoneDestinationCall)
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Each call replaces the collection, so earlier edits kept in the old collection are
		/// dropped.
		/// </summary>
		public void FillControls(IList<AccessCredentialKoneDestinationCall> accessCredentialKoneDestinationCalls)
        {
            _accessCredentialKoneDestinationCallCollection = new AccessCredentialKoneDestinationCallCollection(accessCredentialKoneDestinationCalls);
            DataSource = _accessCredentialKoneDestinationCallCollection;
        }

		/// <summary>
		/// Needs _floorSideRepositoryItem, so InitGridColumns must have run first.
		/// </summary>
		public void FillFloorSides(IList<ListItem> floorSides)
		{
			_floorSideRepositoryItem.AddItemsFromListItems(floorSides, typeof(byte), false);
		}

        /// <summary>
        /// Returns null when no row is focused or the focused row is not a call.
        /// </summary>
        public AccessCredentialKoneDestinationCall GetSelectedRow()
        {
            return FocusedRow as AccessCredentialKoneDestinationCall;
        }

        /// <summary>
        /// Sets State on the focused row to DeletedByAnotherUser, then calls ResetBindings on the
        /// collection, so the grid bound to it reloads its rows and shows the new state.
        /// </summary>
        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            (FocusedRow as AccessCredentialKoneDestinationCall).State = (byte)RowState.DeletedByAnotherUser;
            _accessCredentialKoneDestinationCallCollection.ResetBindings();
        }
		#endregion

        #region Localizable members

        public string GridColumnKoneGroupCaption { get; set; }

        public string GridColumnHomeFloorCaption { get; set; }

        public string GridColumnFloorSideCaption { get; set; }

        public string GridColumnCallTypeCaption { get; set; }

        public string GridColumnLiftsMaskCaption { get; set; }
		

		#endregion
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Designer components are disposed only on an explicit Dispose, not from a finalizer.
			// The base class always gets the call.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		#region Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccessCredentialKoneDestinationCallListView));
			DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
			DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition2 = new DevExpress.XtraGrid.StyleFormatCondition();
			DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
			this.repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
			this.repositoryItemImageComboBox3 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
			this.missedColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemImageComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
			((System.ComponentModel.ISupportInitialize)(this.popupMenu)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).BeginInit();
			this.splitContainerControl1.Panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).BeginInit();
			this.splitContainerControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(repositoryItemImageComboBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox2)).BeginInit();
			this.SuspendLayout();
			// 
			// ListControlToolbar
			// 
			this.controlIdExtender.SetControlId(this.ListControlToolbar, "7000");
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
			this.barAdd.ImageOptions.ImageIndex = 5;
			// 
			// barEdit
			// 
			this.barEdit.ImageOptions.ImageIndex = 7;
			// 
			// barDelete
			// 
			this.barDelete.ImageOptions.ImageIndex = 6;
			// 
			// barReport
			// 
			this.barReport.ImageOptions.ImageIndex = 1;
			// 
			// barRefresh
			// 
			this.barRefresh.ImageOptions.ImageIndex = 0;
			// 
			// splitContainerControl1
			// 
			this.controlIdExtender.SetControlId(this.splitContainerControl1, "7001");
			this.splitContainerControl1.Location = new System.Drawing.Point(0, 20);
			this.splitContainerControl1.Size = new System.Drawing.Size(743, 380);
			// 
			// gridView
			// 
			this.gridView.AppearancePrint.HeaderPanel.Options.UseTextOptions = true;
			this.gridView.AppearancePrint.HeaderPanel.TextOptions.Trimming = DevExpress.Utils.Trimming.Character;
			this.gridView.AppearancePrint.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.missedColumn});
			styleFormatCondition1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Strikeout))));
			styleFormatCondition1.Appearance.ForeColor = System.Drawing.SystemColors.GrayText;
			styleFormatCondition1.Appearance.Options.UseFont = true;
			styleFormatCondition1.Appearance.Options.UseForeColor = true;
			styleFormatCondition1.ApplyToRow = true;
			styleFormatCondition1.Column = this.notificationColumn;
			styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
			styleFormatCondition1.Value1 = ((byte)(4));
			styleFormatCondition2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Strikeout))));
			styleFormatCondition2.Appearance.ForeColor = System.Drawing.SystemColors.GrayText;
			styleFormatCondition2.Appearance.Options.UseFont = true;
			styleFormatCondition2.Appearance.Options.UseForeColor = true;
			styleFormatCondition2.ApplyToRow = true;
			styleFormatCondition2.Column = this.notificationColumn;
			styleFormatCondition2.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
			styleFormatCondition2.Value1 = ((byte)(4));
			this.gridView.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition1,
            styleFormatCondition2});
			this.gridView.OptionsNavigation.AutoFocusNewRow = true;
			this.gridView.OptionsSelection.EnableAppearanceHideSelection = false;
			this.gridView.OptionsSelection.EnableAppearanceHotTrackedRow = DevExpress.Utils.DefaultBoolean.True;
			this.gridView.OptionsSelection.MultiSelect = true;
			this.gridView.OptionsView.AnimationType = DevExpress.XtraGrid.Views.Base.GridAnimationType.AnimateFocusedItem;
			this.gridView.OptionsView.EnableAppearanceEvenRow = true;
			this.gridView.OptionsView.EnableAppearanceOddRow = true;
			this.gridView.OptionsView.ShowAutoFilterRow = true;
			this.gridView.OptionsView.ShowGroupPanel = false;
			// 
			// gridControl
			// 
			this.controlIdExtender.SetControlId(this.gridControl, "7002");
			repositoryItemImageComboBox1.AutoHeight = false;
			repositoryItemImageComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			repositoryItemImageComboBox1.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
			repositoryItemImageComboBox1.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", ((byte)(4)), 3)});
			repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
			repositoryItemImageComboBox1.SmallImages = this.imageList;
			this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            repositoryItemImageComboBox1,
            this.repositoryItemImageComboBox1,
            this.repositoryItemImageComboBox3,
            this.repositoryItemImageComboBox2});
			this.gridControl.Size = new System.Drawing.Size(743, 327);
			// 
			// toolTipController
			// 
			this.toolTipController.Appearance.BackColor = System.Drawing.Color.White;
			this.toolTipController.Appearance.BackColor2 = System.Drawing.Color.Red;
			this.toolTipController.Appearance.Options.UseBackColor = true;
			// 
			// barSelectAll
			// 
			this.barSelectAll.ImageOptions.ImageIndex = 4;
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
			// repositoryItemImageComboBox3
			// 
			this.repositoryItemImageComboBox3.AutoHeight = false;
			this.repositoryItemImageComboBox3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemImageComboBox3.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.repositoryItemImageComboBox3.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", ((byte)(4)), 3)});
			this.repositoryItemImageComboBox3.Name = "repositoryItemImageComboBox3";
			this.repositoryItemImageComboBox3.SmallImages = this.imageList;
			// 
			// missedColumn
			// 
			this.missedColumn.ColumnEdit = this.repositoryItemImageComboBox2;
			this.missedColumn.FieldName = "KoneRightMissed";
			this.missedColumn.Name = "missedColumn";
			this.missedColumn.OptionsColumn.AllowEdit = false;
			this.missedColumn.OptionsColumn.AllowFocus = false;
			this.missedColumn.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.missedColumn.OptionsColumn.AllowIncrementalSearch = false;
			this.missedColumn.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
			this.missedColumn.OptionsColumn.AllowMove = false;
			this.missedColumn.OptionsColumn.AllowShowHide = false;
			this.missedColumn.OptionsColumn.AllowSize = false;
			this.missedColumn.OptionsColumn.FixedWidth = true;
			this.missedColumn.OptionsColumn.Printable = DevExpress.Utils.DefaultBoolean.False;
			this.missedColumn.OptionsColumn.ReadOnly = true;
			this.missedColumn.OptionsColumn.ShowCaption = false;
			this.missedColumn.OptionsColumn.ShowInCustomizationForm = false;
			this.missedColumn.OptionsColumn.ShowInExpressionEditor = false;
			this.missedColumn.OptionsFilter.AllowAutoFilter = false;
			this.missedColumn.OptionsFilter.AllowFilter = false;
			this.missedColumn.Visible = true;
			this.missedColumn.VisibleIndex = 1;
			this.missedColumn.Width = 20;
			// 
			// repositoryItemImageComboBox2
			// 
			this.repositoryItemImageComboBox2.AutoHeight = false;
			this.repositoryItemImageComboBox2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemImageComboBox2.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", true, 4)});
			this.repositoryItemImageComboBox2.Name = "repositoryItemImageComboBox2";
			this.repositoryItemImageComboBox2.SmallImages = this.imageList;
			// 
			// AccessCredentialKoneDestinationCallListView
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.controlIdExtender.SetControlId(this, "7019");
			this.Name = "AccessCredentialKoneDestinationCallListView";
			((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).EndInit();
			this.splitContainerControl1.Panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
			this.splitContainerControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(repositoryItemImageComboBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox2)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
