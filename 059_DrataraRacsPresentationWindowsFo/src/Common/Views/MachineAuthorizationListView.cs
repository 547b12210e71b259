/*
 * Shows remote authorization requests in a DevExpress grid, with a hidden date-range selector
 * whose chosen range is exposed through three read-only properties. FillRequests wraps the given
 * list in a collection and binds it as the data source. FillDataMapper supplies the mapper that
 * turns each request into the controller, access point, user and status text for the unbound
 * columns. So the mapper must be set before rows are drawn, and FillRequests must run before any
 * update, add or remove. Row changes go through the Invoker. The sort order recorded after each
 * sort decides whether focus goes to the first or the last row.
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
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors.Repository;
using Dratara.Application.Commands;
using Dratara.Domain.EventLog.Enumerations;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Collections;

namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
	public class MachineAuthorizationListView : Dratara.Presentation.WindowsForms.StandardView.Core.ListView, IMachineAuthorizationListView
	{
		#region private members

		/// <summary>
		/// These field names tie the unbound columns created in InitGridColumns to the switch in
		/// OnGridViewCustomUnboundColumnData and to GetPropertyValue, so a rename must change all
		/// of them together.
		/// </summary>
		private const string CONTROLLER_COLUMN_NAME = "ControllerColumn";
		private const string USER_COLUMN_NAME = "UserColumn";
		private const string LOCATION_COLUMN_NAME = "LocationColumn";
		private const string STATUS_COLUMN_NAME = "StatusColumn";
		/// <summary>
		/// This is null until FillRequests runs, so UpdateRequest, DoAddRowAndSelectIt and
		/// RemoveSelectedRow throw a NullReferenceException if they are called first.
		/// </summary>
		private RemoteAuthorizationRequestCollection _remoteAuthorizationCollection;
		/// <summary>
		/// This is null until FillDataMapper runs, and both the unbound-column handler and
		/// GetPropertyValue dereference it.
		/// </summary>
		private IRemoteAuthorizationViewDataMapper _viewDataMapper;
		/// <summary>
		/// This starts as None and changes only in GridViewEndSorting; None is handled like
		/// Ascending when choosing which end of the grid to focus.
		/// </summary>
		private SortOrder _sortOrder;
		private readonly Invoker _invoker;
		private DateSelectorBarPopupItem<EventLogFilterTimeRangeType> _dateSelector;
		/// <summary>
		/// This holds the request under the last mouse-down on a data row, and it keeps its old
		/// value when the click lands elsewhere.
		/// </summary>
		private RemoteAuthorizationRequest _request;

		#endregion

		#region construction and destruction

		public MachineAuthorizationListView()
		{
			InitializeComponent();
			SetColumnImageList(ilColumns);
			ShowHorizontalLines(false);
			SetRowAutoHeight(true);
			ShowFindPanel();
			// The selector is inserted into ListControlToolbar, so this call must come after
			// InitializeComponent.
			CreateAndInsertDateSelector();

			gridView.EndSorting += GridViewEndSorting;
			gridView.ShowCustomizationForm += GridViewShowCustomizationForm;
			gridView.MouseDown += GridViewMouseDown;

			_invoker = new Invoker(this);
		}

		/// <summary>
		/// The bar item and its link are both inserted at index 8, so they keep the same toolbar
		/// position. With visibility Never the item is not shown, but TimeRangeType, StartDate and
		/// EndDate still read its selection.
		/// </summary>
		private void CreateAndInsertDateSelector()
		{
			_dateSelector = new DateSelectorBarPopupItem<EventLogFilterTimeRangeType>(new EventLogFilterTimeRangeItems());
			_dateSelector.BarItem.Visibility = BarItemVisibility.Never;
			ListControlToolbar.BarManager.Items.Insert(8, _dateSelector.BarItem);
			ListControlToolbar.BarManager.Bars[0].LinksPersistInfo.Insert(8, new LinkPersistInfo(_dateSelector.BarItem, true));
		}

		private void GridViewShowCustomizationForm(object sender, EventArgs e)
		{
			gridView.CustomizationForm.Width = 400;
			gridView.CustomizationForm.Height = 400;
			// With a 743 by 316 grid, the customization form opens at (571, 158), right of centre.
			gridView.CustomizationForm.Location = new Point((gridControl.Width / 2) + 200, gridControl.Height / 2);
		}

		/// <summary>
		/// The sort direction is recorded only when ID or Timestamp is among the sorted columns;
		/// sorting by other columns keeps the previous value. Either column being descending gives
		/// Descending; for example, ID ascending with Timestamp descending gives Descending.
		/// </summary>
		private void GridViewEndSorting(object sender, EventArgs e)
		{
			var idColumn = GetColumnByFieldName("ID");
			var timestampColumn = GetColumnByFieldName("Timestamp");

			if (gridView.SortedColumns.Contains(idColumn) || gridView.SortedColumns.Contains(timestampColumn))
				if ((idColumn != null && idColumn.SortOrder == ColumnSortOrder.Descending) ||
				    (timestampColumn != null && timestampColumn.SortOrder == ColumnSortOrder.Descending))
					_sortOrder = SortOrder.Descending;
				else
					_sortOrder = SortOrder.Ascending;
		}

		protected override void InitGridColumns()
		{
			var idColumn = GridControlHelper.CreateColumn("ID", 4).Caption("ID").Width(50);
			idColumn.SortOrder = ColumnSortOrder.Descending;
			AddColumnToGrid(idColumn);
			// Despite its name, this holds the short date pattern. It is joined to the long time
			// pattern with a space, so under en-US "M/d/yyyy" and "h:mm:ss tt" give "M/d/yyyy
			// h:mm:ss tt".
			var shortTimePattern = CultureInfo.CreateSpecificCulture(CultureInfo.CurrentCulture.Name).DateTimeFormat.ShortDatePattern;
			var longTimePattern = CultureInfo.CreateSpecificCulture(CultureInfo.CurrentCulture.Name).DateTimeFormat.LongTimePattern;

			AddColumnToGrid(GridControlHelper.CreateColumn("Timestamp", 5).Width(150)
				.Caption(GridColumnLoggedAtCaption)
				.DisplayFormatString(shortTimePattern + " " + longTimePattern, FormatType.DateTime));

			AddColumnToGrid(GridControlHelper.CreateColumn(CONTROLLER_COLUMN_NAME, 7).Caption(GridColumnAccessControllerCaption)
				.UnboundType(UnboundColumnType.String).Width(100));

			AddColumnToGrid(GridControlHelper.CreateColumn(LOCATION_COLUMN_NAME, 8).Caption(GridColumnAccessPointCaption)
				.UnboundType(UnboundColumnType.String).Width(100));

			// The user column gets a link to access-user objects; GridViewMouseDown reads the
			// column's CLinkObject to open it.
			AddColumnToGrid(GridControlHelper.CreateColumn(USER_COLUMN_NAME, 9)
				.Caption(GridColumnAccessUserCaption).UnboundType(UnboundColumnType.String)
				.Width(100).Link((short)RacsConstants.LinkObjectType.AccessUser, USER_COLUMN_NAME, "UserID"));

			AddColumnToGrid(GridControlHelper.CreateColumn(STATUS_COLUMN_NAME, 10).Width(150).UnboundType(UnboundColumnType.String)
				.Caption(GridColumnStatusCaption));

			AddColumnToGrid(GridControlHelper.CreateColumn("RespondedAt", 11).Width(150)
				.Caption(GridColumnRespondedAtCaption).DisplayFormatString(shortTimePattern + " " + longTimePattern, FormatType.DateTime));
		}

		/// <summary>
		/// The user column is unbound and has no property on the request, so its value is mapped
		/// here, the same way the grid gets it. All other names fall through to the base lookup.
		/// </summary>
		public override object GetPropertyValue(object row, string propertyName)
		{
			if (row is RemoteAuthorizationRequest requestRow && propertyName == USER_COLUMN_NAME)
				return _viewDataMapper.Map(requestRow).UserName;
			return base.GetPropertyValue(row, propertyName);
		}

		protected override short GetLinkObjectType(object row, CLinkObject linkObject)
		{
			// A row that is not a request gives link type 0.
			return (short)((row as RemoteAuthorizationRequest)?.UserType ?? 0);
		}

		/// <summary>
		/// Add, Edit and Delete buttons are hidden whatever the requested state. Delete also shows
		/// select-all. Report is forced enabled after the base handling. Both synchronize commands
		/// are ignored.
		/// </summary>
		public override void SetCommandState(ICommand command, CommandState commandState)
		{
			switch (command.CommandCode)
			{
				case CommandCode.Add:
					AddButtonVisibility = BarItemVisibility.Never;
					break;
				case CommandCode.Edit:
					EditButtonVisibility = BarItemVisibility.Never;
					break;
				case CommandCode.Delete:
					DeleteButtonVisibility = BarItemVisibility.Never;
					SelectAllButtonVisibility = BarItemVisibility.Always;
					break;
				case CommandCode.Report:
					base.SetCommandState(command, commandState);
					ListControlToolbar.btnReport.Enabled = true;
					barReport.Enabled = true;
					break;
				case CommandCode.SynronizeSelectedMachines:
				case CommandCode.SynronizeMachines:
					break;
				default:
					base.SetCommandState(command, commandState);
					break;
			}
		}

		#endregion

		#region public members

		public override object GetSelectedRowId()
		{
			if (FocusedRow is RemoteAuthorizationRequest remoteAuthorization)
				return remoteAuthorization.ID;
			// This fixed value is returned whenever the focused row is not a request, including
			// when no row is focused.
			return -7000;
		}

		public override void UpdateSelectedRow(object data)
		{
			// The type is checked before the call goes to the invoker, so a bad argument throws on
			// the caller's thread.
			if(!(data is RemoteAuthorizationRequest))
				throw new ArgumentException("Invalid param type", nameof(data));

			var remoteAuthorizationRequest = data as RemoteAuthorizationRequest;
			_invoker.InvokeOrRun(() => UpdateRequest(remoteAuthorizationRequest));
		}

		private void UpdateRequest(RemoteAuthorizationRequest remoteAuthorizationRequest)
		{
			// Requests are matched by ID; an update for an ID not in the collection is dropped,
			// not added.
			var oldItem = _remoteAuthorizationCollection.FirstOrDefault(e => e.ID == remoteAuthorizationRequest.ID);
			if (oldItem != null)
			{
				_remoteAuthorizationCollection[_remoteAuthorizationCollection.IndexOf(oldItem)] = remoteAuthorizationRequest;
				_remoteAuthorizationCollection.ResetItem(_remoteAuthorizationCollection.IndexOf(oldItem));
				gridView.RefreshData();
			}
		}

		public override void AddRowAndSelectIt(object data)
		{
			_invoker.InvokeOrRun(() => DoAddRowAndSelectIt(data));
		}

		/// <summary>
		/// The request is appended first, so it is kept even when focus stays on the auto-filter
		/// row.
		/// </summary>
		private void DoAddRowAndSelectIt(object data)
		{
			_remoteAuthorizationCollection.Add(data as RemoteAuthorizationRequest);
			if(gridView.IsFilterRow(gridView.FocusedRowHandle))
				return;
			if (_sortOrder == SortOrder.Ascending || _sortOrder == SortOrder.None)
				MoveLast();
			else
				MoveFirst();
		}

		protected override void MoveLast()
		{
			_invoker.InvokeOrRun(DoMoveLast);
		}

		/// <summary>
		/// Here "last" depends on sort order: with Descending, the newest row sits at the top, so
		/// focus moves to the first row.
		/// </summary>
		private void DoMoveLast()
		{
			if (gridView.IsFilterRow(gridView.FocusedRowHandle))
				return;
			if (_sortOrder == SortOrder.Ascending || _sortOrder == SortOrder.None)
				gridView.MoveLast();
			else
				gridView.MoveFirst();
		}

		protected override void MoveFirst()
		{
			_invoker.InvokeOrRun(() => gridView.MoveFirst());
		}

		public EventLogFilterTimeRangeType TimeRangeType => _dateSelector.SelectedItemTimeRangeType;

		public DateTime? StartDate => _dateSelector.SelectedItemStartTime;

		public DateTime? EndDate => _dateSelector.SelectedItemEndTime;

		public override void RemoveSelectedRow()
		{
			_remoteAuthorizationCollection.Remove(FocusedRow as RemoteAuthorizationRequest);
		}

		public override void ShowSelectedRowInfoDeletedByAnotherUser()
		{
			(FocusedRow as RemoteAuthorizationRequest).State = (byte) EntityStates.Deleted;
			_remoteAuthorizationCollection.ResetBindings();
		}

		protected override void OnGridViewCustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
		{
			// Only reads are handled; the columns are read-only, so set requests are ignored. The
			// mapper runs once per cell, and an unknown field name leaves the value unset.
			if(e.IsGetData)
			{
				var requestRow = e.Row as RemoteAuthorizationRequest;
				if(requestRow == null)
					return;
				var authorization = _viewDataMapper.Map(requestRow);
				switch (e.Column.FieldName)
				{
					case CONTROLLER_COLUMN_NAME:
						e.Value = authorization.ControllerName;
						break;
					case USER_COLUMN_NAME:
						e.Value = authorization.UserName;
						break;
					case LOCATION_COLUMN_NAME:
						e.Value = authorization.PointName;
						break;
					case STATUS_COLUMN_NAME:
						e.Value = authorization.StatusDisplayText;
						break;
				}
			}
		}

		private void GridViewMouseDown(object sender, MouseEventArgs e)
		{
			// Any hit on a data row updates _request, even when it is not on a cell or not a left
			// click.
			var hi = gridView.CalcHitInfo(e.Location);
			if (hi.RowHandle >= 0)
				_request = GetRow(hi.RowHandle) as RemoteAuthorizationRequest;
			if (!hi.InRowCell) return;
			if (e.Button == MouseButtons.Left)
			{
				if (_request == null) return;
				if (hi.Column.FieldName.Equals(USER_COLUMN_NAME))
				{
					var linkObject = hi.Column.Tag as CLinkObject ?? null;
					if (linkObject != null)
					{
						// The edit item and link code are set before the id check, so they stay
						// set even if the method then returns because the id is null.
						barEdit.Enabled = true;
						SelectedLinkObjectCode = GetLinkObjectType(_request, linkObject);
						string propertyId = linkObject.PropertyId;
						string propertyName = linkObject.PropertyName;
						object propertyValue = GetPropertyValue(_request, propertyId);
						if (propertyValue == null) return;
						// The id goes through its string form, so a value that is not an integer
						// throws a FormatException here.
						SelectedLinkObjectId = Convert.ToInt32(propertyValue.ToString());
						SelectedLinkObjectName = (GetPropertyValue(_request, propertyName)).ToString();
						OnExecuteLinkCommand();
					}
				}
			}
		}

		/// <summary>
		/// This hides the base property with a typed view; the getter throws an
		/// InvalidCastException if the assigned handler does not implement
		/// IMachineAuthorizationListViewEvents.
		/// </summary>
		public new IMachineAuthorizationListViewEvents EventsHandler
		{
			get => (IMachineAuthorizationListViewEvents) base.EventsHandler;
			set => base.EventsHandler = value;
		}

		public void FillDataMapper(IRemoteAuthorizationViewDataMapper mapper)
		{
			_viewDataMapper = mapper;
		}

		public void FillRequests(IList<RemoteAuthorizationRequest> requests)
		{
			// Each call replaces the whole collection and rebinds the grid, so rows added or
			// updated earlier are discarded.
			_remoteAuthorizationCollection = new RemoteAuthorizationRequestCollection(requests);
			DataSource = _remoteAuthorizationCollection;
		}

		public void OnTestCommand()
		{
			// Does nothing when no events handler is assigned.
			EventsHandler?.OnTestCommand();
		}

		public string LabelSelectAccessPoints { get; set; }
		public string GridColumnAccessControllerCaption { get; set; }
		public string GridColumnAccessPointCaption { get; set; }
		public string GridColumnAccessUserCaption { get; set; }
		public string GridColumnLoggedAtCaption { get; set; }
		public string GridColumnStatusCaption { get; set; }
		public string GridColumnRespondedAtCaption { get; set; }
		public string TextUnknownObject { get; set; }

		#endregion

		#region Component Designer generated code

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			// Only components owned by the designer container are disposed here; the base class
			// handles the rest.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MachineAuthorizationListView));
            DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.imageCollectionAlarm = new DevExpress.Utils.ImageCollection(this.components);
            this.ilColumns = new System.Windows.Forms.ImageList(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemImageComboBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionAlarm)).BeginInit();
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
            // splitContainerControl1
            // 
            this.controlIdExtender.SetControlId(this.splitContainerControl1, null);
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            // 
            // gridView
            // 
            this.gridView.AppearancePrint.HeaderPanel.Options.UseTextOptions = true;
            this.gridView.AppearancePrint.HeaderPanel.TextOptions.Trimming = DevExpress.Utils.Trimming.Character;
            this.gridView.AppearancePrint.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridView.OptionsView.AnimationType = DevExpress.XtraGrid.Views.Base.GridAnimationType.AnimateAllContent;
            this.gridView.OptionsView.ShowAutoFilterRow = true;
            this.gridView.OptionsView.ShowGroupPanel = false;
            // 
            // gridControl
            // 
            this.controlIdExtender.SetControlId(this.gridControl, null);
            repositoryItemImageComboBox2.AutoHeight = false;
            repositoryItemImageComboBox2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            repositoryItemImageComboBox2.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            repositoryItemImageComboBox2.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", ((byte)(4)), 3)});
            repositoryItemImageComboBox2.Name = "repositoryItemImageComboBox2";
            repositoryItemImageComboBox2.SmallImages = this.imageList;
            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            repositoryItemImageComboBox2,
            this.repositoryItemImageComboBox1});
            this.gridControl.Size = new System.Drawing.Size(743, 316);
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
            this.lblError.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblError.Location = new System.Drawing.Point(0, 380);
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
            // imageCollectionAlarm
            // 
            this.imageCollectionAlarm.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollectionAlarm.ImageStream")));
            this.imageCollectionAlarm.Images.SetKeyName(0, "high.gif");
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
            // MachineAuthorizationListView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Name = "MachineAuthorizationListView";
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemImageComboBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionAlarm)).EndInit();
            this.ResumeLayout(false);

		}
		
        #endregion

        private DevExpress.Utils.ImageCollection imageCollectionAlarm;
        /// <summary>
        /// This image list is passed to SetColumnImageList in the constructor for the column header
        /// images.
        /// </summary>
        private ImageList ilColumns;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox1;
    }
}
