/*
 * Shows a live list of alerts in a grid bound to a BindingList, lets the user confirm one alert or
 * all of them, and forwards every user action to an IAlertListViewEvents handler. The constructor
 * adds Confirm and Confirm all items to both the toolbar and the popup menu and binds the list.
 * Their click handlers are attached only in OnViewLoaded. AddAlert marshals onto the UI thread,
 * and SetCommandState with code 4 recomputes which confirm items are enabled from the focused row
 * and the whole list. Unselected rows are coloured by severity.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections.Generic;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Dratara.Application.Commands;
using DevExpress.XtraGrid.Columns;
using Dratara.Application.Services.Images;
using Dratara.Presentation.Utils.Helpers;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using ListView = Dratara.Presentation.WindowsForms.StandardView.Core.ListView;

namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
	public partial class AlertListView : ListView, IAlertListView
	{
		/// <summary>
		/// The grid's data source. Every add, replace and remove goes through this list so the grid
		/// follows it.
		/// </summary>
		private BindingList<Alert> _alerts;
		private BarButtonItem _toolbarItemConfirm;
		private BarItem _popupMenuItemConfirm;

		private BarButtonItem _toolbarItemConfirmAll;
		private BarItem _popupMenuItemConfirmAll;

		/// <summary>
		/// Set in InitGridColumns so that the cell-click handler can recognise clicks in the
		/// preview column.
		/// </summary>
		private GridColumn _gridColumnShowCctvPreview;

		public AlertListView()
		{
			InitializeComponent();
			// no view adds, edits or deletes an alert: the list offers none of them
			AddButtonVisibility = EditButtonVisibility = DeleteButtonVisibility = BarItemVisibility.Never;

			CreateConfirmItems();
			InitDataSource();

			// Hooked after InitializeComponent, so every row painted from then on gets the
			// severity colouring.
			gridView.RowCellStyle += GridViewRowCellStyle;
		}

		private void InitDataSource()
		{
			_alerts = new BindingList<Alert>();
			DataSource = _alerts;
		}

		private void CreateConfirmItems()
		{
			_toolbarItemConfirm = ListControlToolbar.AddBarButton("toolbarItemConfirm", "Confirm", 1, SystemImageService["alert_confirm"].ToBitmap(new Size(16, 16)));
			_popupMenuItemConfirm = AddBarItemToPopUpMenu("popupMenuItemConfirm", "Confirm", 1, SystemImageService["alert_confirm"].ToBitmap(new Size(16, 16)));
			_toolbarItemConfirmAll = ListControlToolbar.AddBarButton("toolbarItemConfirmAll", "Confirm all", 2, SystemImageService["alert_confirm_all"].ToBitmap(new Size(16, 16)));
			_popupMenuItemConfirmAll = AddBarItemToPopUpMenu("popupMenuItemConfirmAll", "Confirm all", 2, SystemImageService["alert_confirm_all"].ToBitmap(new Size(16, 16)));
		}

		protected override void OnViewLoaded()
		{
			base.OnViewLoaded();

			// Before this runs, the confirm items exist but clicking them does nothing.
			_toolbarItemConfirm.ItemClick += BtnConfirmItemClick;
			_popupMenuItemConfirm.ItemClick += BtnConfirmItemClick;

			_toolbarItemConfirmAll.ItemClick += BtnConfirmAllItemClick;
			_popupMenuItemConfirmAll.ItemClick += BtnConfirmAllItemClick;
		}

		private void BtnConfirmItemClick(object sender, ItemClickEventArgs e)
		{
			OnConfirmCommand();
		}

		private void BtnConfirmAllItemClick(object sender, ItemClickEventArgs e)
		{
			OnConfirmAllCommand();
		}

		public override void SetCommandState(ICommand command, CommandState commandState)
		{
			// Code 1 is swallowed here, so the base class never sees it. Code 4 ignores
			// commandState and derives the confirm items' state from the data. Every other code
			// falls through to the base class.
			switch (command.CommandCode)
			{
				case 1:
					break;
				case 4:
					HandleConfirmButtons();
					HandleConfirmAllButtons();
					break;
				default:
					base.SetCommandState(command, commandState);
					break;
			}
		}

		private void HandleConfirmButtons()
		{
			// The popup item is forced visible on every call. It is enabled only for a focused
			// Alert with RequiresConfirmation true and Confirmed false; with no focused row, both
			// items are disabled.
			_popupMenuItemConfirm.Visibility = BarItemVisibility.Always;

			var alert = FocusedRow as Alert;
			if (alert != null && alert.RequiresConfirmation && !alert.Confirmed)
			{
				_toolbarItemConfirm.Enabled = true;
				_popupMenuItemConfirm.Enabled = true;
			}
			else
			{
				_toolbarItemConfirm.Enabled = false;
				_popupMenuItemConfirm.Enabled = false;
			}
		}

		private void HandleConfirmAllButtons()
		{
			_popupMenuItemConfirmAll.Visibility = BarItemVisibility.Always;
			// Enabled when at least one alert still awaits confirmation. An empty list disables
			// both items.
			if (_alerts.Any(alert => alert.RequiresConfirmation && !alert.Confirmed))
			{
				_toolbarItemConfirmAll.Enabled = true;
				_popupMenuItemConfirmAll.Enabled = true;
			}
			else
			{
				_toolbarItemConfirmAll.Enabled = false;
				_popupMenuItemConfirmAll.Enabled = false;
			}
		}

		private void HandleSelectAllButton()
		{
			// This only ever enables Select all, never disables it. It does so when any alert
			// needs no confirmation or is already confirmed.
			if (_alerts.Any(alert => !alert.RequiresConfirmation || alert.RequiresConfirmation && alert.Confirmed))
			{
				ListControlToolbar.btnSelectAll.Enabled = true;
			}
		}

		private void GridControlPaint(object sender, PaintEventArgs e)
		{
			// After the grid paints, a 2-pixel black frame is drawn around the focused data row.
			// It returns early when that row has no row info, for example when it is scrolled out
			// of view.
			GridViewInfo viewInfo = gridView.GetViewInfo() as GridViewInfo;
			int handle = gridView.FocusedRowHandle;
			if (gridView.IsDataRow(handle))
			{
				GridRowInfo info = viewInfo.GetGridRowInfo(handle);
				if (info == null)
				{
					return;
				}
				Rectangle rec = info.DataBounds;
				Pen borderPen = new Pen(Brushes.Black, 2f);
				e.Graphics.DrawRectangle(borderPen, rec);
			}
		}

		private void GridView_RowCellClick(object sender, RowCellClickEventArgs e)
		{
			// Only a left click in the preview column, on an alert whose IsCctvPreviewAvailable is
			// true, raises OnShowPreview.
			if (e.Button == MouseButtons.Left && e.Column == _gridColumnShowCctvPreview)
			{
				var alert = gridView.GetRow(e.RowHandle) as Alert;
				if (alert !=null && alert.IsCctvPreviewAvailable)
				{
					OnShowPreview();
				}
			}
		}

		protected override void InitGridColumns()
		{
			_gridColumnShowCctvPreview = CreatePreviewGridColumn(1);
			AddColumnToGrid(_gridColumnShowCctvPreview);
			// Passing visibleIndex -1 leaves these columns out of the initial visible order. The
			// hidden Severity and LoggedOn columns exist so that DefineSorting can find them by
			// field name.
			AddColumnToGrid(GridControlHelper.CreateColumn("EventName", 2, visibleIndex:-1).Caption(GridColumnEventCaption).Width(150));
			AddColumnToGrid(CreateNotVisibleColumnForSortingPurpose("Severity"));
			AddColumnToGrid(CreateNotVisibleColumnForSortingPurpose("LoggedOn"));
			AddColumnToGrid(GridControlHelper.CreateColumn("RequiresConfirmation", 3, visibleIndex:-1).Caption(GridColumnRequiresConfirmationCaption).Width(80));
			AddColumnToGrid(GridControlHelper.CreateColumn("Confirmed", 4, visibleIndex:-1).Caption(GridColumnConfirmedCaption).Width(80));

			// Must run after the columns are added, because it looks them up in gridView.Columns.
			DefineSorting();
		}

		private GridColumn CreatePreviewGridColumn(int visibleIndex)
		{
			// The field is a boolean. The image combo maps only the value true to the camera image
			// at index 0, so rows with false show no icon.
			var column = GridControlHelper.CreateColumn("IsCctvPreviewAvailable", visibleIndex, false, 50);
			column.Caption = GridColumnPreviewCaption;
			column.ColumnEdit = CreatePreviewIconRepositoryItem();
			column.ShowButtonMode = ShowButtonModeEnum.ShowAlways;
			column.OptionsColumn.Printable = DevExpress.Utils.DefaultBoolean.False;
			column.SortMode = ColumnSortMode.Value;

			return column;
		}

		private GridColumn CreateNotVisibleColumnForSortingPurpose(string fieldName)
		{
			var column = GridControlHelper.CreateColumn(fieldName, 0);
			column.Visible = false;
			column.OptionsColumn.ShowInCustomizationForm = false;

			return column;
		}

		private RepositoryItemImageComboBox CreatePreviewIconRepositoryItem()
		{
			var imageCollection = new DevExpress.Utils.SvgImageCollection();
			imageCollection.Add(SystemImageService["camera"]);
			var imageList = RepositoryItemHelper.CreateItemImageComboBox(imageCollection);
			imageList.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
			imageList.Items.Add(new ImageComboBoxItem("", true, 0));
			// With the buttons removed and ReadOnly set, the cell acts as a clickable icon rather
			// than an editor.
			imageList.Buttons.Clear();
			imageList.HotTrackItems = true;
			imageList.ReadOnly = true;

			return imageList;
		}

		private void DefineSorting()
		{
			// Sorts by Severity descending, then LoggedOn descending: the highest severity comes
			// first, with the larger LoggedOn first inside each severity.
			gridView.SortInfo.ClearAndAddRange(new GridColumnSortInfo[] { new GridColumnSortInfo(gridView.Columns["Severity"], DevExpress.Data.ColumnSortOrder.Descending), new GridColumnSortInfo(gridView.Columns["LoggedOn"], DevExpress.Data.ColumnSortOrder.Descending) });
		}

		/// <summary>
		/// Deliberately empty, so selecting an empty row triggers nothing.
		/// </summary>
		protected override void OnEmptyRowSelected()
		{
		}

		#region IAlertListView Members
		public IAlertListViewEvents EventsHandler
		{
			get
			{
				// The cast throws InvalidCastException if the base handler holds an object that
				// does not implement IAlertListViewEvents.
				return (IAlertListViewEvents)base.EventsHandler;
			}
			set
			{
				base.EventsHandler = value;
			}
		}

		public void AddAlert(Alert alert)
		{
			// Invoke runs the body on the UI thread and blocks the caller until it finishes,
			// because changing the bound list repaints the grid.
			Invoke(new Action(() =>
				{
					// Measured before adding: when the list was empty, the new alert becomes the
					// first row, so OnSelectedRowChanged is raised for it.
					bool reselect = _alerts.Count == 0;
					_alerts.Add(alert);
					OnAlertAdded();
					if (reselect)
					{
						OnSelectedRowChanged();
					}
				}));
		}

		public string GridColumnEventCaption { private get; set; }

		public string GridColumnPreviewCaption { private get; set; }

		public string GridColumnRequiresConfirmationCaption { private get; set; }

		public string GridColumnConfirmedCaption { private get; set; }

		/// <summary>
		/// Write-only. One value sets both the toolbar caption and the popup caption.
		/// </summary>
		public string ButtonConfirmText { set { _toolbarItemConfirm.Caption = _popupMenuItemConfirm.Caption = value; } }

		public string ButtonConfirmAllText { set { _toolbarItemConfirmAll.Caption = _popupMenuItemConfirmAll.Caption = value; } }

		#endregion

		#region IAlertListViewEvents Members

		public void ConfirmAllAlerts()
		{
			// Only alerts that require confirmation are marked. ResetBindings then makes the grid
			// re-read every row.
			foreach (Alert alert in _alerts)
			{
				if (alert.RequiresConfirmation)
				{
					alert.Confirmed = true;
				}
			}
			_alerts.ResetBindings();
		}

		#endregion

		public void RefreshButtons()
		{
			// The single Confirm items are not touched here; they follow SetCommandState code 4.
			HandleConfirmAllButtons();
			HandleSelectAllButton();
		}

		public void OnTestCommand()
		{
			// Each On* method forwards to EventsHandler. With no handler set, the call does
			// nothing.
			EventsHandler?.OnTestCommand();
		}

		public void OnConfirmCommand()
		{
			EventsHandler?.OnConfirmCommand();
		}

		public void OnConfirmAllCommand()
		{
			EventsHandler?.OnConfirmAllCommand();
		}

		public void OnAlertAdded()
		{
			EventsHandler?.OnAlertAdded();
		}

		public void OnShowPreview()
		{
			EventsHandler?.OnShowPreview();
		}

		public override object GetSelectedRowId()
		{
			var alert = FocusedRow as Alert;
			if (alert != null)
			{
				return alert.ID;
			}
			// The fixed value -7000 is returned when no alert is focused.
			return -7000;
		}

		public override void UpdateSelectedRow(object data)
		{
			if (!(data is Alert))
			{
				throw new ArgumentException("Invalid param type", "data");
			}
			var alert = data as Alert;
			// Single throws unless exactly one alert has this ID. Writing to the same index keeps
			// the row's place in the list.
			_alerts[_alerts.IndexOf(_alerts.Single(ap => ap.ID == alert.ID))] = alert;
		}

		public override void AddRowAndSelectIt(object data)
		{
			// A null value also fails the is-check and throws.
			if (!(data is Alert))
			{
				throw new ArgumentException("Invalid param type", "data");
			}

			_alerts.Add(data as Alert);
			MoveLast();
		}

		public override void RemoveSelectedRow()
		{
			gridView.BeginUpdate();
			int rowHandle = gridView.FocusedRowHandle;

			// When the last row is focused, the handle steps back one. For example, with 3 alerts
			// and handle 2 focused, focus moves to 1. Otherwise the same handle now shows the
			// following row.
			if (rowHandle + 1 == _alerts.Count) rowHandle--;
			_alerts.Remove(FocusedRow as Alert);
			// On an empty list no focus is set. BeginUpdate and EndUpdate make the removal and
			// refocus repaint once.
			if (_alerts.Any()) gridView.FocusedRowHandle = rowHandle;

			gridView.EndUpdate();
		}

		public override void ShowSelectedRowInfoDeletedByAnotherUser()
		{
			// Every call throws.
			throw new NotSupportedException();
		}

		private void GridViewRowCellStyle(object sender, RowCellStyleEventArgs e)
		{
			var alert = GetRow(e.RowHandle) as Alert;
			// Selected rows keep the selection look. Other rows get a background for Severity 0 to
			// 3; any other value, or a null alert, keeps the default.
			if (!gridView.GetSelectedRows().Contains(e.RowHandle))
			{
				switch (alert?.Severity)
				{
					case 0:
						e.Appearance.BackColor = SeverityColor.LOW;
						break;
					case 1:
						e.Appearance.BackColor = SeverityColor.MEDIUM;
						break;
					case 2:
						e.Appearance.BackColor = SeverityColor.HIGH;
						break;
					case 3:
						e.Appearance.BackColor = SeverityColor.CRITICAL;
						break;
				}
			}
		}
	}
}
