namespace Dratara.Racs.Presentation.WindowsForms.Views
{
	using System.Collections.Generic;
	using System.Linq;
	using DevExpress.XtraGrid.Columns;
	using DevExpress.XtraGrid.Views.Grid;
	using Dratara.Presentation.Utils.Extensions;
	using Dratara.Presentation.Utils.Helpers;
	using Dratara.Racs.Domain.MainModule.Collections;
	using Dratara.Racs.Domain.MainModule.Entities;
	using Dratara.Racs.Application.Views.StandardView;
	using Dratara.Application.Commands;
	using Dratara.Application.Views.StandardView.Core;
	using Dratara.Presentation.WindowsForms.StandardView.Core;

	public class KoneCallTypeListView : ListView, IKoneCallTypeListView
	{
		#region Private fields
		private const string VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME = "VirtualControllerName";	

		private KoneCallTypeCollection _koneCallTypeCollection;
		private DevExpress.XtraBars.BarButtonItem _toolbarItemSynchronize;
		private DevExpress.XtraBars.BarButtonItem _toolbarItemSetClock;
		private DevExpress.XtraBars.BarItem _popupMenuItemSynchronize;
		private DevExpress.XtraBars.BarItem _popupMenuItemSetClock;
		private System.ComponentModel.IContainer components;
		#endregion // Private fields

		#region Constructors
		public KoneCallTypeListView()
		{
			InitializeComponent();

			gridView.RowStyle += GridRowStyle;
		}
		#endregion // Constructors
		#region Event handling methods
		private void GridRowStyle(object sender, RowStyleEventArgs e)
		{
			var kct = (sender as GridView)?.GetRow(e.RowHandle) as KoneCallType;
			if (kct is null || !kct.Missed || (sender as GridView).IsGroupRow(e.RowHandle))
				return;

			e.Appearance.ForeColor = System.Drawing.Color.Gray;
			e.Appearance.Font = new System.Drawing.Font(e.Appearance.Font, System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Strikeout);
		}
		#endregion // Event handling methods
		protected override void InitGridColumns()
		{
			AddColumnToGrid(GridControlHelper.CreateColumn("ID", 1)
				.Caption("ID")
				.Width(50));
			AddColumnToGrid(GridControlHelper.CreateColumn(VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME, 2)
				.Caption(GridColumnVirtualControllerCaption)
				.Width(150));
			AddColumnToGrid(GridControlHelper.CreateColumn("Name", 3)
				.HeaderHAlignment(DevExpress.Utils.HorzAlignment.Center)
				.HeaderWordWrap(DevExpress.Utils.WordWrap.Wrap)
				.Caption(GridColumnNameCaption)
				.Width(200));
			AddColumnToGrid(GridControlHelper.CreateColumn("KoneID", 4)
				.HeaderHAlignment(DevExpress.Utils.HorzAlignment.Center)
				.HeaderWordWrap(DevExpress.Utils.WordWrap.Wrap)
				.Caption(GridColumnKoneIdCaption)
				.CellHorzAlignment(DevExpress.Utils.HorzAlignment.Near)
				.Width(200));
			AddColumnToGrid(GridControlHelper.CreateColumn("KoneName", 5)
				.HeaderHAlignment(DevExpress.Utils.HorzAlignment.Center)
				.HeaderWordWrap(DevExpress.Utils.WordWrap.Wrap)
				.Caption(GridColumnKoneNameCaption)
				.Width(250));
			AddColumnToGrid(GridControlHelper.CreateColumn("Description", 6)
				.HeaderHAlignment(DevExpress.Utils.HorzAlignment.Center)
				.HeaderWordWrap(DevExpress.Utils.WordWrap.Wrap)
				.Caption(GridColumnDescriptionCaption)
				.Width(300));

			gridView.Columns[VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME].Visible = false;
		}

		public override void SetCommandState(ICommand command, CommandState commandState)
		{
			switch (command.CommandCode)
			{
				case 1:
					break;
				case 1072:
					_toolbarItemSynchronize.Visibility = IsVisible(commandState);
					_popupMenuItemSynchronize.Visibility = IsVisible(commandState);
					_toolbarItemSynchronize.Enabled = IsEnabled(commandState);
					_popupMenuItemSynchronize.Enabled = IsEnabled(commandState);
					break;
				default:
					base.SetCommandState(command, commandState);
					break;
			}
		}

		protected override DevExpress.XtraBars.BarItemVisibility IsVisible(CommandState commandState)
		{
			return commandState != CommandState.Hidden ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
		}

		public override object GetSelectedRowId()
		{
			KoneCallType kct = FocusedRow as KoneCallType;
			if (kct != null)
				return kct.ID;
			return -7000;
		}

		public override void UpdateSelectedRow(object data)
		{
			if (!(data is KoneCallType))
				throw new System.ArgumentException("Invalid param type", nameof(data));

			KoneCallType value = data as KoneCallType;
			var koneCallType = _koneCallTypeCollection.Single(pTerminal => pTerminal.ID == value.ID);
			var index = _koneCallTypeCollection.IndexOf(koneCallType);
			_koneCallTypeCollection[index] = value;
		}

		public override void AddRowAndSelectIt(object data)
		{
			if (!(data is KoneCallType))
				throw new System.ArgumentException("Invalid param type", nameof(data));

			_koneCallTypeCollection.Add(data as KoneCallType);
			MoveLast();
		}

		public override void RemoveSelectedRow()
		{
			_koneCallTypeCollection.Remove(FocusedRow as KoneCallType);
		}

		public override void ShowSelectedRowInfoDeletedByAnotherUser()
		{
			(FocusedRow as KoneCallType).State = 4;
			_koneCallTypeCollection.ResetBindings();
		}
		#region Properties
		public new Dratara.Racs.Application.Views.StandardView.IKoneCallTypeListViewEvents EventsHandler
		{
			get
			{
				return (Dratara.Racs.Application.Views.StandardView.IKoneCallTypeListViewEvents)base.EventsHandler;
			}
			set
			{
				base.EventsHandler = value;
			}
		}
		#endregion // Properties
		#region Methods
		public void FillControls(KoneCallType[] KoneCallTypes)
		{
			_koneCallTypeCollection = new KoneCallTypeCollection(KoneCallTypes.ToList());
			base.DataSource = _koneCallTypeCollection;
		}
		#endregion // Methods

		#region IKoneCallTypeListView Members

		#region Properties
		public string GridColumnKoneIdCaption
		{
			get;
			set;
		}

		public string GridColumnKoneNameCaption
		{
			get;
			set;
		}

		public string GridColumnVirtualControllerCaption
		{
			get;
			set;
		}
		#endregion // Properties

		#region Methods
		public void ShowVirtualControllerColumn()
		{
			if (gridView.Columns.Any(column => VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME.Equals(column.FieldName)))
			{
				gridView.Columns[VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME].OptionsColumn.ShowInCustomizationForm = true;
				gridView.Columns[VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME].GroupIndex = 0;
				gridView.Columns[VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME].Visible = true;
			}
		}

		public void HideVirtualControllerColumn()
		{
			if (gridView.Columns.Any(column => VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME.Equals(column.FieldName)))
			{
				var column = gridView.Columns[VIRTUAL_CONTROLLER_COLUMN_FIELD_NAME];
				gridView.Columns.Remove(column);
			}
		}
		#endregion

		#endregion // IKoneCallTypeListView Members

		#region Component Designer generated code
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
			components = new System.ComponentModel.Container();
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		}
		#endregion
	}
}
