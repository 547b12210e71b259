/*
 * Shows a database schema's tables and views in a grid and lets the user pick tables or drop them
 * back. Setting DataProvider builds TableRecord rows through DataSourceHelper, tables first and
 * then views, and marks each row selectable through the provider's DataSelection. A double-click,
 * the Space key or a drag of a table cell hands the DBTable outward, through TableAdding or as
 * drag data. A DataTable dropped on the control is removed from the selection and reported through
 * TablesRemoved. Callers invoke OnTableSelectionChanged or OnCustomSqlModeChanged so that the
 * greyed rows are recomputed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Res = DevExpress.DataAccess.UI.Localization.DataAccessUIStringId;
using DevExpress.Xpo.DB;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.DataAccess.UI.Localization;
using DevExpress.DataAccess.Native.DB;
using DevExpress.Skins;
using DevExpress.Skins.XtraForm;
using DevExpress.XtraEditors.Drawing;
using System.Collections;

namespace DevExpress.DataAccess.UI.Native {
	public class DataTablesControl : XtraUserControl {
		DataProviderBase dataProvider;
		/// <summary>
		/// MouseDown records the press position and the table cell under it, and MouseMove reads
		/// them, so a drag starts only once the pointer moves while still over the same table cell.
		/// </summary>
		Point lastMouseDownLocation;
		TableField lastMouseDownTableField;

		/// <summary>
		/// Both images are loaded once in the constructor and drawn by gridView_CustomDrawCell in
		/// the IsView column.
		/// </summary>
		Image tableImage, viewImage;

		public DataProviderBase DataProvider {
			get { return dataProvider; }
			// The grid is rebuilt only when a different provider is assigned. The value must be
			// non-null because OnDataProviderChanged reads its DBSchema.
			set {
				if (value != dataProvider) {
					dataProvider = value;
					OnDataProviderChanged();
				}
			}
		}

		public event EventHandler<TableAddingEventArgs> TableAdding;
		public event EventHandler<TablesRemovedEventArgs> TablesRemoved;

		public DataTablesControl() {
			InitializeComponent();
			tableImage = DataSourceWizardImageHelper.GetImage("table");
			viewImage = DataSourceWizardImageHelper.GetImage("view");
		}

		void RaiseTableAdding(DBTable table) {
			if(TableAdding != null)
				TableAdding(this, new TableAddingEventArgs(table));
		}

		void OnDataProviderChanged() {
			List<TableRecord> records = DataSourceHelper.CreateRecords(DataProvider.DBSchema);
			DataSourceHelper.MarkReadyToSelectRecords(DataProvider, records);
			this.grid.DataSource = records;
		}

		/// <summary>
		/// Returns null when the point is outside a data row or the cell there holds no TableField,
		/// for example the IsView column, whose cells hold a bool.
		/// </summary>
		TableField GetTableField(Point location) {
			GridHitInfo hi = this.gridView.CalcHitInfo(location);
			if(!hi.InRow)
				return null;
			return this.gridView.GetRowCellValue(hi.RowHandle, hi.Column) as TableField;
		}

		// drag support
		void gridView_MouseDown(object sender, MouseEventArgs e) {
			this.lastMouseDownLocation = e.Location;
			this.lastMouseDownTableField = GetTableField(e.Location);
			// Only a left-button double-click (Clicks > 1) adds the table, and this path does not
			// check ReadyToSelect.
			if(lastMouseDownTableField != null && e.Button == MouseButtons.Left)
				if(e.Clicks > 1)
					RaiseTableAdding(lastMouseDownTableField.Table);
		}
		void gridView_MouseMove(object sender, MouseEventArgs e) {
			// Comparing with the press location stops a plain click from starting a drag, and
			// holding any modifier key suppresses dragging.
			if(e.Button == MouseButtons.Left && Control.ModifierKeys == Keys.None && lastMouseDownLocation != e.Location) {
				TableField field = GetTableField(e.Location);
				if(field != null && field == this.lastMouseDownTableField)
					this.DoDragDrop(field.Table, DragDropEffects.Copy);
			}
		}

		void gridView_RowCellStyle(object sender, RowCellStyleEventArgs e) {
			if(e.CellValue == null)
				return;
			TableField field = e.CellValue as TableField;
			if(field != null)
				e.Appearance.ForeColor = CommonSkins.GetSkin(LookAndFeel).Colors.GetColor(field.ReadyToSelect ? "WindowText" : "DisabledText");
		}

		#region remove

		void grid_KeyUp(object sender, KeyEventArgs e) {
			if(e.KeyCode == Keys.Space) {
				var record = gridView.GetFocusedRow() as TableRecord;
				// Space adds the focused table only when it is currently selectable.
				if(record != null && record.TableField.ReadyToSelect)
					RaiseTableAdding(record.TableField.Table);
			}
		}

		void DbDataTablesControl_DragDrop(object sender, DragEventArgs e) {
			// Only DataTable payloads are handled here, and DragOver shows Move for that same
			// type.
			if(e.Data.GetDataPresent(typeof(DataTable))) {
				RemoveTable((DataTable)e.Data.GetData(typeof(DataTable)));
			}
		}

		void RaiseTablesRemoved(IEnumerable<DataTable> dataTables) {
			if(TablesRemoved != null)
				TablesRemoved(this, new TablesRemovedEventArgs(dataTables));
		}

		void DbDataTablesControl_DragOver(object sender, DragEventArgs e) {
			e.Effect = e.Data.GetDataPresent(typeof(DataTable)) ? DragDropEffects.Move : DragDropEffects.None;
		}

		public void OnTableSelectionChanged() {
			// Nothing happens while the grid is not bound to a record list, which is the case
			// until DataProvider has been set.
			List<TableRecord> records = grid.DataSource as List<TableRecord>;
			if(records != null) {
				DataSourceHelper.MarkReadyToSelectRecords(DataProvider, records);
				grid.RefreshDataSource();
			}
		}
		public void OnCustomSqlModeChanged(bool isCustomSql) {
			// In custom SQL mode every table is shown as selectable. Switching back asks the
			// provider again about each table.
			if(isCustomSql) {
				List<TableRecord> records = grid.DataSource as List<TableRecord>;
				if(records != null) {
					DataSourceHelper.MarkReadyToSelectAllRecords(true, records);
					grid.RefreshDataSource();
				}
			} else {
				OnTableSelectionChanged();
			}
		}
		public void RemoveTable(DataTable dataTable) {
			if(dataTable != null) {
				// The provider returns the removed tables, and that collection is passed unchanged
				// to TablesRemoved. A null result skips both the event and the re-marking of rows.
				var removedTables = DataProvider.RemoveDataTableFromSelection(dataTable);
				if(removedTables != null) {
					RaiseTablesRemoved(removedTables);
					OnTableSelectionChanged();
				}
			}
		}
		#endregion

		private void DbDataTablesControl_Load(object sender, EventArgs e) {
			this.gridView.FocusedColumn = this.gridColumn;
		}

		void gridView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e) {
			if(e.Column == this.gridColumnType) {
				// The cast assumes the IsView column holds a bool. Handled stops the grid from
				// also drawing the value as text.
				bool isView = (bool)e.CellValue;
				if(isView) {
					e.Graphics.DrawImageUnscaledAndClipped(viewImage, e.Bounds);
				} else {
					e.Graphics.DrawImageUnscaledAndClipped(tableImage, e.Bounds);
				}
				e.Handled = true;
			} 
		}
		/// <summary>
		/// gridColumn is bound to TableRecord.TableField, whose ToString supplies the cell text,
		/// and gridColumnType is bound to IsView with a 20-pixel maximum width. AllowDrop on the
		/// control is what lets DragOver and DragDrop fire.
		/// </summary>
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DataTablesControl));
			this.grid = new DevExpress.XtraGrid.GridControl();
			this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnType = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
			((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
			this.SuspendLayout();
			// 
			// grid
			// 
			resources.ApplyResources(this.grid, "grid");
			this.grid.MainView = this.gridView;
			this.grid.Name = "grid";
			this.grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView,
            this.gridView3});
			this.grid.KeyUp += new System.Windows.Forms.KeyEventHandler(this.grid_KeyUp);
			// 
			// gridView
			// 
			this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn,
            this.gridColumnType});
			this.gridView.GridControl = this.grid;
			this.gridView.Name = "gridView";
			this.gridView.OptionsBehavior.AllowIncrementalSearch = true;
			this.gridView.OptionsCustomization.AllowColumnMoving = false;
			this.gridView.OptionsCustomization.AllowFilter = false;
			this.gridView.OptionsCustomization.AllowGroup = false;
			this.gridView.OptionsCustomization.AllowQuickHideColumns = false;
			this.gridView.OptionsFilter.AllowColumnMRUFilterList = false;
			this.gridView.OptionsFilter.AllowFilterEditor = false;
			this.gridView.OptionsFilter.AllowFilterIncrementalSearch = false;
			this.gridView.OptionsMenu.EnableColumnMenu = false;
			this.gridView.OptionsMenu.EnableFooterMenu = false;
			this.gridView.OptionsMenu.EnableGroupPanelMenu = false;
			this.gridView.OptionsMenu.ShowAutoFilterRowItem = false;
			this.gridView.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
			this.gridView.OptionsMenu.ShowGroupSortSummaryItems = false;
			this.gridView.OptionsMenu.ShowSplitItem = false;
			this.gridView.OptionsNavigation.UseTabKey = false;
			this.gridView.OptionsSelection.InvertSelection = true;
			this.gridView.OptionsView.ShowGroupPanel = false;
			this.gridView.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.True;
			this.gridView.OptionsView.ShowIndicator = false;
			this.gridView.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.True;
			this.gridView.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(gridView_CustomDrawCell);
			this.gridView.MouseMove += new MouseEventHandler(gridView_MouseMove);
			this.gridView.MouseDown += new MouseEventHandler(gridView_MouseDown);
			this.gridView.RowCellStyle += new RowCellStyleEventHandler(gridView_RowCellStyle);
			// 
			// gridColumn
			// 
			resources.ApplyResources(this.gridColumn, "gridColumn");
			this.gridColumn.FieldName = "TableField";
			this.gridColumn.Name = "gridColumn";
			this.gridColumn.OptionsColumn.AllowEdit = false;
			this.gridColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.gridColumn.OptionsFilter.AllowAutoFilter = false;
			this.gridColumn.OptionsFilter.AllowFilter = false;
			// 
			// gridColumnType
			// 
			resources.ApplyResources(this.gridColumnType, "gridColumnType");
			this.gridColumnType.FieldName = "IsView";
			this.gridColumnType.MaxWidth = 20;
			this.gridColumnType.Name = "gridColumnType";
			this.gridColumnType.OptionsColumn.AllowEdit = false;
			this.gridColumnType.OptionsColumn.ReadOnly = true;
			// 
			// gridView3
			// 
			this.gridView3.GridControl = this.grid;
			this.gridView3.Name = "gridView3";
			// 
			// DataTablesControl
			// 
			this.AllowDrop = true;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.grid);
			this.Name = "DataTablesControl";
			this.Load += new System.EventHandler(this.DbDataTablesControl_Load);
			this.DragOver += new System.Windows.Forms.DragEventHandler(this.DbDataTablesControl_DragOver);
			this.DragDrop += new System.Windows.Forms.DragEventHandler(this.DbDataTablesControl_DragDrop);
			((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
			this.ResumeLayout(false);

		}

		System.ComponentModel.IContainer components;
		DevExpress.XtraGrid.GridControl grid;
		DevExpress.XtraGrid.Views.Grid.GridView gridView;
		DevExpress.XtraGrid.Columns.GridColumn gridColumn;
		DevExpress.XtraGrid.Views.Grid.GridView gridView3;
		DevExpress.XtraGrid.Columns.GridColumn gridColumnType;

		protected override void Dispose(bool disposing) {
			if(disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}
	}
	public static class DataSourceHelper {
		public static List<TableRecord> CreateRecords(DBSchema dbSchema) {
			var records = new List<TableRecord>();
			// Tables come first and views after, each group sorted by name. Every record starts
			// with ReadyToSelect false until it is marked.
			foreach(var table in dbSchema.Tables.OrderBy(t => t.Name))
				records.Add(new TableRecord(table, false));
			foreach(var table in dbSchema.Views.OrderBy(t => t.Name))
				records.Add(new TableRecord(table, true));
			return records;
		}
		public static void MarkReadyToSelectRecords(DataProviderBase dataProvider, List<TableRecord> records) {
			foreach(TableRecord record in records) {
				TableField tableField = record.TableField;
				tableField.ReadyToSelect = dataProvider.DataSelection.CanSelectTable(tableField.Table);
			}
		}
		public static void MarkReadyToSelectAllRecords(bool ready, List<TableRecord> records) {
			foreach(TableRecord record in records) {
				TableField tableField = record.TableField;
				tableField.ReadyToSelect = ready;
			}
		}
	}
	public class TableField : IComparable {
		public DBTable Table { get; private set; }
		public bool ReadyToSelect { get; set; }
		public TableField(DBTable table) {
			this.Table = table;
		}
		public override string ToString() {
			DBTableWithAlias aliasedTable = Table as DBTableWithAlias;
			if(aliasedTable != null)
				return aliasedTable.Alias;
			else
				return Table.Name;
		}
		public int CompareTo(object obj) {
			TableField field = obj as TableField;
			// Arguments that are not a TableField, null included, compare as equal. Otherwise the
			// order follows Table.Name, not the alias that ToString shows.
			if(field == null)
				return 0;
			return this.Table.Name.CompareTo(field.Table.Name);
		}
	}
	public class TableRecord {
		readonly TableField tableField;
		readonly bool isView;
		public TableField TableField { get { return tableField; } }
		public bool IsView { get { return isView; } }
		public bool Selected { get; set; }
		public int ImageIndex {
			get {
				return IsView ? 1 : 0;
			}
		}
		public TableRecord(DBTable table, bool isView) {
			Guard.ArgumentNotNull(table, "table");
			this.tableField = new TableField(table);
			this.isView = isView;
		}
	}
	public class TableAddingEventArgs : EventArgs {
		readonly DBTable table;
		public DBTable Table { get { return table; } }
		public TableAddingEventArgs(DBTable table) {
			this.table = table;
		}
	}
	public class TablesRemovedEventArgs : EventArgs {
		readonly IEnumerable<DataTable> dataTables;
		public IEnumerable<DataTable> DataTables { get { return dataTables; } }
		public TablesRemovedEventArgs(IEnumerable<DataTable> dataTables) {
			this.dataTables = dataTables;
		}
	}

}
