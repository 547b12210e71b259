/*
 * Shows power supply outputs in an editable grid and keeps that grid in step with the editing
 * commands. FillControls wraps the given array in a PowerSupplyOutputCollection and binds it as
 * the data source. The add, update, remove and deleted-by-another-user methods then change that
 * same collection, so FillControls must run first. Output and function lookups get their item
 * lists from FillOutputs and FillFunctions. A cell style handler colours every row whose output
 * has no device object ID.
 */
namespace Dratara.Racs.Presentation.WindowsForms.Views
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Linq;
	using DevExpress.XtraEditors.Repository;
	using DevExpress.XtraGrid.Columns;
	using DevExpress.XtraGrid.Views.Grid;
	using Dratara.Application.Commands;
	using Dratara.Presentation.Utils.Extensions;
	using Dratara.Presentation.Utils.Helpers;
	using Dratara.Presentation.WindowsForms.StandardView.Core;
	using Dratara.Racs.Application.Services.Colors;
	using Dratara.Racs.Application.Views.StandardView;
	using Dratara.Racs.Domain.MainModule.Collections;
	using Dratara.Racs.Domain.MainModule.Dto;
	using Dratara.Racs.Domain.MainModule.Entities;

	/// <summary>
	/// List view for PowerSupplyOutput rows. Its column captions come from the string properties
	/// below.
	/// </summary>
	public class PowerSupplyOutputListView : ListView, IPowerSupplyOutputListView
	{
		/// <summary>
		/// Bound collection behind the grid. It stays null until FillControls runs.
		/// </summary>
		PowerSupplyOutputCollection _powerSupplyOutputCollection;

		private RepositoryItemLookUpEdit _outputRepository;

		private RepositoryItemLookUpEdit _functionRepository;

		private IContainer components;

		public PowerSupplyOutputListView()
		{
			InitializeComponent();
			// The style handler is attached once, here, so it runs for every cell the grid paints.
			gridView.RowCellStyle += CustomRowCellStyle;
		}

		/// <summary>
		/// Rows whose output has no DeviceObjectID get the NotDefined colour. If such a row is
		/// currently selected, its background is set to Transparent instead.
		/// </summary>
		private void CustomRowCellStyle(object sender, RowCellStyleEventArgs e)
		{
			PowerSupplyOutput powerSupplyOutput = gridView.GetRow(e.RowHandle) as PowerSupplyOutput;
			if (powerSupplyOutput != null)
			{
				if (!powerSupplyOutput.Output.DeviceObjectID.HasValue)
				{
					e.Appearance.BackColor = RacsSystemColors.GetFor(MiscColors.NotDefined);
					if (gridView.GetSelectedRows().Contains(e.RowHandle))
					{
						e.Appearance.BackColor = System.Drawing.Color.Transparent;
					}
				}
			}
		}

		/// <summary>
		/// OutputID is bound twice: once as a plain ID column and once as a lookup column.
		/// OutputName is hidden and kept out of the customization form; the lookup column's Link
		/// call uses it together with OutputID. Captions are read from the properties at this
		/// point, so a caption set after the columns are built does not reach them.
		/// </summary>
		protected override void InitGridColumns()
		{
			SetColumnPanelRowHeight(60);
			AddColumnToGrid(GridControlHelper.CreateColumn("OutputID", order: 1).Caption("ID").Width(50));
			AddColumnToGrid(GridControlHelper.CreateColumn("OutputName", order: 1).Visible(false).VisibleInCustomizationForm(false));
			// The output lookup shows Name and stores ID, with drop-down columns ID and Name at
			// widths 20 and 80.
			_outputRepository = RepositoryItemHelper.CreateItemLookUpEdit("Name", "ID", order: 0)
				.AddColumn("ID", "ID", 20).AddColumn("Name", GridColumnOutputRepositoryItemNameCaption, 80);
			AddColumnToGrid(GridControlHelper
				.CreateColumn("OutputID", order: 2)
				.Caption(GridColumnOutputCaption)
				.Width(200)
				.RepositoryItem(_outputRepository)
				.Link(1050, "OutputName", "OutputID"));
			// The function lookup shows CodeAndName, stores Code, and has one untitled drop-down
			// column with its header hidden.
			_functionRepository = RepositoryItemHelper.CreateItemLookUpEdit("CodeAndName", "Code", order: 0)
				.AddColumn("CodeAndName", "", 0).ShowHeader(false);
			AddColumnToGrid(GridControlHelper.CreateColumn("FunctionCode", order: 3)
				.Caption(GridColumnFunctionCaption).Width(400).RepositoryItem(_functionRepository));
			AddColumnToGrid(GridControlHelper.CreateColumn("PriorityDisplay", order: 4).Caption(GridColumnPriorityCaption).Width(100));
			AddColumnToGrid(GridControlHelper.CreateColumn("TriggeringModeDisplay", order: 5)
				.Caption(GridColumnTriggeringModeCaption).Width(100));
			AddColumnToGrid(GridControlHelper.CreateColumn("OutputTimerDisplay", order: 6)
				.Caption(GridColumnOutputTimerCaption).Width(100));
			AddColumnToGrid(GridControlHelper.CreateColumn("OutputTimerTimeUnitDisplay", order: 7)
				.Caption(GridColumnOutputTimerTimeUnitCaption).Width(100));
			AddColumnToGrid(GridControlHelper.CreateColumn("SwitchingFrequencyDisplay", order: 8)
				.Caption(GridColumnSwitchingFrequencyCaption).Width(100));
			AddColumnToGrid(GridControlHelper.CreateColumn("PatternDisplay", order: 9).Caption(GridColumnPatternCaption)
				.Width(100));
			AddColumnToGrid(GridControlHelper.CreateColumn("NumberOfCyclesDisplay", order: 10)
				.Caption(GridColumnNumberOfCyclesCaption).Width(100));
			AddColumnToGrid(GridControlHelper.CreateColumn("ParameterTypeDisplayText", order: 11)
				.Caption(GridColumnParameterTypeCaption).Width(120));
			AddColumnToGrid(GridControlHelper.CreateColumn("ParameterValueDisplayText", order: 12)
				.Caption(GridColumnParameterValueCaption).Width(120));
			AddColumnToGrid(GridControlHelper.CreateColumn("OutputDescripton", order: 12).Caption(GridColumnDescriptionCaption).Width(200));
		}

		/// <summary>
		/// For Add, Edit and Delete, both the toolbar button and the bar item are updated, but only
		/// when that button's visibility is Always. Tag stores whether commandState is nonzero.
		/// Command code 1 is ignored, and every other code goes to the base class.
		/// </summary>
		public override void SetCommandState(ICommand command, CommandState commandState)
		{
			switch (command.CommandCode)
			{
				case ListViewCommandCodes.Add:	   //1127;
					if (AddButtonVisibility != DevExpress.XtraBars.BarItemVisibility.Always)
						break;
					ListControlToolbar.btnAdd.Enabled = IsEnabled(commandState);
					ListControlToolbar.btnAdd.Visibility = IsVisible(commandState);
					barAdd.Enabled = IsEnabled(commandState);
					barAdd.Visibility = IsVisible(commandState);
					barAdd.Tag = commandState != 0;
					break;
				case ListViewCommandCodes.Edit:	   //1128;
					if (EditButtonVisibility != DevExpress.XtraBars.BarItemVisibility.Always)
						break;
					ListControlToolbar.btnEdit.Enabled = IsEnabled(commandState);
					ListControlToolbar.btnEdit.Visibility = IsVisible(commandState);
					barEdit.Enabled = IsEnabled(commandState);
					barEdit.Visibility = IsVisible(commandState);
					barEdit.Tag = commandState != 0;
					break;
				case ListViewCommandCodes.Delete:	   //1129;
					if (DeleteButtonVisibility != DevExpress.XtraBars.BarItemVisibility.Always)
						break;
					ListControlToolbar.btnDelete.Enabled = IsEnabled(commandState);
					ListControlToolbar.btnDelete.Visibility = IsVisible(commandState);
					barDelete.Enabled = IsEnabled(commandState);
					barDelete.Visibility = IsVisible(commandState);
					barDelete.Tag = commandState != 0;
					break;
				case 1:
					break;

				default:
					base.SetCommandState(command, commandState);
					break;
			}
		}

		/// <summary>
		/// Returns the focused row's ID. When no PowerSupplyOutput is focused, it returns -7000.
		/// </summary>
		public override object GetSelectedRowId()
		{
			PowerSupplyOutput powerSupplyOutput = FocusedRow as PowerSupplyOutput;

			if (powerSupplyOutput != null)
				return powerSupplyOutput.ID;

			return -7000;
		}

		/// <summary>
		/// A null argument is ignored. Any other type throws ArgumentException.
		/// </summary>
		public override void UpdateSelectedRow(object data)
		{
			if (data == null)
				return;

			if (!(data is PowerSupplyOutput))
				throw new ArgumentException("Invalid param type", "data");

			PowerSupplyOutput powerSupplyOutput = data as PowerSupplyOutput;
			// The row is replaced at its index. Single throws if no row, or more than one row, has
			// the same ID.
			_powerSupplyOutputCollection[_powerSupplyOutputCollection.IndexOf(_powerSupplyOutputCollection.Single(ap =>
				ap.ID == powerSupplyOutput.ID))] = powerSupplyOutput;
		}

		/// <summary>
		/// Null fails the type test, so null throws ArgumentException too.
		/// </summary>
		public override void AddRowAndSelectIt(object data)
		{
			if (!(data is PowerSupplyOutput))
				throw new ArgumentException("Invalid param type", "data");

			_powerSupplyOutputCollection.Add(data as PowerSupplyOutput);

			// Moves focus to the last row, which is the one just appended.
			MoveLast();
		}

		public override void RemoveSelectedRow()
		{
			// Removes whichever row is focused when this is called.
			_powerSupplyOutputCollection.Remove(FocusedRow as PowerSupplyOutput);
		}

		/// <summary>
		/// Sets the focused row's State to 4. ResetBindings then makes the grid redraw that change.
		/// </summary>
		public override void ShowSelectedRowInfoDeletedByAnotherUser()
		{
			(FocusedRow as PowerSupplyOutput).State = 4;
			_powerSupplyOutputCollection.ResetBindings();
		}

		/// <summary>
		/// Hides the base property and casts the base handler to the narrower events interface. A
		/// handler of any other type throws InvalidCastException on get.
		/// </summary>
		public new IPowerSupplyOutputListViewEvents EventsHandler
		{
			get { return (IPowerSupplyOutputListViewEvents)base.EventsHandler; }
			set { base.EventsHandler = value; }
		}

		/// <summary>
		/// Replaces the whole collection, so changes made to the old one are dropped. With outputs
		/// [a, b], the grid shows two rows, and later updates go to the new collection.
		/// </summary>
		public void FillControls(PowerSupplyOutput[] powerSupplyOutputs)
		{
			_powerSupplyOutputCollection = new PowerSupplyOutputCollection(powerSupplyOutputs.ToList());
			DataSource = _powerSupplyOutputCollection;
		}

		/// <summary>
		/// Sets the items of the output lookup column. Rows are matched through their OutputID
		/// values against the items' ID values.
		/// </summary>
		public void FillOutputs(IList<Output> outputs)
		{
			_outputRepository.DataSource = outputs;
		}

		public void FillFunctions(IList<Function> functions)
		{
			_functionRepository.DataSource = functions;
		}

		/// <summary>
		/// Forwards to the events handler. If none is set, nothing happens.
		/// </summary>
		public void OnTestCommand()
		{
			EventsHandler?.OnTestCommand();
		}

        #region GridColumnCaptions

        public string GridColumnOutputCaption { get; set; }

		public string GridColumnOutputRepositoryItemNameCaption { get; set; }

		public string GridColumnFunctionCaption { get; set; }

		public string GridColumnFunctionRepositoryItemNameCaption { get; set; }

		public string GridColumnFunctionRepositoryItemNameCode { get; set; }

		public string GridColumnPriorityCaption { get; set; }

		public string GridColumnTriggeringModeCaption { get; set; }

		public string GridColumnOutputTimerCaption { get; set; }

		public string GridColumnOutputTimerTimeUnitCaption { get; set; }

		public string GridColumnSwitchingFrequencyCaption { get; set; }

		public string GridColumnPatternCaption { get; set; }

		public string GridColumnNumberOfCyclesCaption { get; set; }

		public string GridColumnParameterTypeCaption { get; set; }

		public string GridColumnParameterValueCaption { get; set; }

		#endregion

		/// <summary>
		/// Disposes components, created in InitializeComponent, and then lets the base class
		/// release the rest.
		/// </summary>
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
			components = new Container();
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		}
	}
}
