namespace Dratara.Racs.Presentation.WindowsForms.Views {
	using System;
	using Dratara.Racs.Domain.MainModule.Collections;
	using Dratara.Racs.Domain.MainModule.Entities;
	using Dratara.Application.Views.StandardView.Core;
	using Dratara.Presentation.WindowsForms.StandardView.Core;
	using Dratara.Presentation.Utils.Extensions;
	using Dratara.Presentation.Utils.Helpers;
	using System.Linq;
	using DevExpress.XtraGrid.Columns;

	public class ElevatorLiftListView : ListView, Racs.Application.Views.StandardView.Common.IElevatorLiftListView {
		private const string VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME = "VirtualControllerName";
		#region Fields
		private ElevatorLiftCollection _ElevatorLiftCollection;
		private System.ComponentModel.IContainer components;
		#endregion // Fields

		public ElevatorLiftListView() {
			InitializeComponent();
		}

		protected override void InitGridColumns() {
			AddColumnToGrid(GridControlHelper.CreateColumn("ID", 1).Caption("ID").Width(50));
			AddColumnToGrid(GridControlHelper.CreateColumn("Name", 2).Caption(this.GridColumnNameCaption).Width(300));
			AddColumnToGrid(GridControlHelper.CreateColumn("LiftID", 3).Caption(this.GridColumnElevatorLiftIdCaption).Width(200));
			AddColumnToGrid(GridControlHelper.CreateColumn("Description", 4).Caption(this.GridColumnDescriptionCaption).Width(450));
			AddColumnToGrid(GridControlHelper.CreateColumn(VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME, 5).Caption(this.GridColumnVirtualControllerCaption).Width(150));
			this.gridView.Columns["VirtualControllerName"].Visible = false;
		}

		#region IElevatorLiftListView  Members
		public Application.Views.StandardView.Common.IElevatorLiftListViewEvents EventsHandler {
			set { base.EventsHandler = value; }
			get { return (Application.Views.StandardView.Common.IElevatorLiftListViewEvents)base.EventsHandler; }
		}

		public override object GetSelectedRowId() {
			var row = FocusedRow as ElevatorLift;
			return row == null ? -7000 : row.ID;
		}

		public override void UpdateSelectedRow(object data) {
			if (!(data is ElevatorLift)) {
				throw new ArgumentException("Invalid param type", "data");
			}
			var ElevatorLift = data as ElevatorLift;
			_ElevatorLiftCollection[_ElevatorLiftCollection.IndexOf(_ElevatorLiftCollection.Single((p) => p.ID == ElevatorLift.ID))] = ElevatorLift;
		}

		public override void AddRowAndSelectIt(object data) {
			if (!(data is ElevatorLift)) {
				throw new ArgumentException("Invalid param type", "data");
			}
			_ElevatorLiftCollection.Add(data as ElevatorLift);
			this.SelectLastRow();
		}

		public override void RemoveSelectedRow() {
			_ElevatorLiftCollection.Remove(FocusedRow as ElevatorLift);
		}

		public override void ShowSelectedRowInfoDeletedByAnotherUser() {
			(FocusedRow as ElevatorLift).ModificationInfo.Deleted = true;
			_ElevatorLiftCollection.ResetBindings();
		}

		public void FillControls(ElevatorLift[] ElevatorLifts) {
			_ElevatorLiftCollection = new ElevatorLiftCollection(ElevatorLifts.ToList());
			DataSource = _ElevatorLiftCollection;
		}

		public void ShowVirtualControllerColumn() {
			if (gridView.Columns.Any(column => VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME.Equals(column.FieldName))) {
				this.gridView.Columns[VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME].OptionsColumn.ShowInCustomizationForm = true;
				this.gridView.Columns[VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME].GroupIndex = 0;
				this.gridView.Columns[VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME].Visible = true;
			}
		}
		public void HideVirtualControllerColumn() {
			if (gridView.Columns.Any(column => VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME.Equals(column.FieldName))) {
				GridColumn GridColumn = this.gridView.Columns[VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME];
				this.gridView.Columns.Remove(GridColumn);
			}
		}

		public string GridColumnElevatorLiftIdCaption { get; set; }

		public string GridColumnVirtualControllerCaption { get; set; }
		#endregion // IElevatorLiftListView members

		protected override void Dispose(bool disposing) {
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			components = new System.ComponentModel.Container();
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		}
    }
}
