/*
 * Shows automation point control commands in an editable grid and keeps that grid in step with a
 * bound collection. InitGridColumns builds the columns, including two lookup editors. FillControls
 * creates the collection and binds it, and FillControlCommands and FillFunctions supply the lookup
 * lists. The row methods (update, add, remove, mark as deleted) all work on that same collection,
 * so FillControls has to run before any of them. SetCommandState applies add, edit and delete
 * states to both the toolbar buttons and the bar items, ignores confirm, and passes every other
 * command to the base view.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Presentation.Utils.Extensions;


namespace Dratara.Racs.Presentation.WindowsForms.Views
{
	 public class AutomationPointControlCommandListView : ListView, IAutomationPointControlCommandListView
	 {
		 #region Data members

		 /// <summary>
		 /// Null until FillControls runs, and replaced by each later call to it. Every row method
		 /// reads this field without a null check.
		 /// </summary>
		 private AutomationPointControlCommandCollection _automationPointControlCommandCollection;
		 /// <summary>
		 /// Created in InitGridColumns. FillControlCommands sets its DataSource, so the columns
		 /// must be built first.
		 /// </summary>
		 private RepositoryItemLookUpEdit _controlCommandRepositoryItem;
		 /// <summary>
		 /// Created in InitGridColumns. FillFunctions sets its DataSource, so the columns must be
		 /// built first.
		 /// </summary>
		 private RepositoryItemLookUpEdit _functionRepositoryItem;
		 private IContainer components;

		 #endregion

		 #region Constructors

		 public AutomationPointControlCommandListView()
		 {
			InitializeComponent();
		 }

		 #endregion

		 #region Methods

		 protected override void InitGridColumns()
		 {
			 SetColumnPanelRowHeight(60);
			 AddColumnToGrid(GridControlHelper.CreateColumn("ControlCommandID").Caption("ID").Width(50));
			 // This hidden column is left out of the customization form but still carries
			 // ControlCommandName, which the Link on the lookup column below names next to
			 // ControlCommandID.
			 AddColumnToGrid(GridControlHelper.CreateColumn("ControlCommandName").Visible(false).VisibleInCustomizationForm(false));

			 // The lookup stores the ID and displays the Name. Its drop-down lists the ID and the
			 // Name in columns 20 and 150 wide.
			 _controlCommandRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit("Name","ID").AddColumn("ID","ID",20).AddColumn("Name", GridColumnControlCommandRepositoryItemNameCaption, 150);
			 // ControlCommandID is bound a second time here, at position 2, so the value is edited
			 // through the lookup while the first ID column shows it as a plain number.
			 AddColumnToGrid(GridControlHelper.CreateColumn("ControlCommandID",2).Caption(GridColumnControlCommandCaption).Width(75).RepositoryItem(_controlCommandRepositoryItem).Link(1082, "ControlCommandName", "ControlCommandID"));
			 // The lookup stores the Code and both displays and lists CodeAndName, in a single
			 // column with no header row.
			 _functionRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit("CodeAndName", "Code").AddColumn("CodeAndName", "").ShowHeader(false);

			 AddColumnToGrid(GridControlHelper.CreateColumn("FunctionCode", 3).Caption(GridColumnFunctionCaption).Width(200).RepositoryItem(_functionRepositoryItem));
			 // Caption properties are read at this moment, so they need their values before the
			 // columns are built.
			 AddColumnToGrid(GridControlHelper.CreateColumn("RaiseEvents", 4).Caption(GridColumnRaiseEventsCaption    ).Width(50).HeaderWordWrap());
			 AddColumnToGrid(GridControlHelper.CreateColumn("LogicFunctionDisplayName", 5).Caption(GridColumnLogicFunctionCaption ).Width(50).HeaderWordWrap());
			 AddColumnToGrid(GridControlHelper.CreateColumn("AuthenticationRequired", 6).Caption(GridColumnAuthenticationRequiredCaption).Width(50).HeaderHAlignment().HeaderWordWrap());
			 AddColumnToGrid(GridControlHelper.CreateColumn("CheckAuthorizationForAccessPoint", 7).Caption(GridColumnCheckAuthorizationForAccessPointCaption).Width(50).HeaderHAlignment().HeaderWordWrap());
			 AddColumnToGrid(GridControlHelper.CreateColumn("CheckAuthorizationForObject", 8).Caption(GridColumnCheckAuthorizationForObjectCaption).Width(50).HeaderHAlignment().HeaderWordWrap());
			 AddColumnToGrid(GridControlHelper.CreateColumn("CheckAuthorizationForFunctionParameter", 9).Caption(GridColumnCheckAuthorizationForFunctionParameterCaption).Width(50).HeaderHAlignment().HeaderWordWrap());
			 AddColumnToGrid(GridControlHelper.CreateColumn("Parameter1ValueDisplayText", 10).Caption(GridColumnParameter1ValueCaption).Width(50));
			 AddColumnToGrid(GridControlHelper.CreateColumn("Parameter2ValueDisplayText", 11).Caption(GridColumnParameter2ValueCaption).Width(50));
			 AddColumnToGrid(GridControlHelper.CreateColumn("ControlCommandDescription", 12).Caption(GridColumnDescriptionCaption).Width(75).HeaderHAlignment().HeaderWordWrap());
		 }

		 public override void SetCommandState(ICommand command, CommandState commandState)
		 {
			 switch (command.CommandCode)
			 {
				 case CommandCodes.AddButton:
					 // When the Add button visibility is anything other than Always, the state is
					 // ignored entirely, which keeps a hidden button hidden.
					 if (AddButtonVisibility == BarItemVisibility.Always)
					 {
						 ListControlToolbar.btnAdd.Enabled = IsEnabled(commandState);
						 ListControlToolbar.btnAdd.Visibility = IsVisible(commandState);

						 barAdd.Enabled = IsEnabled(commandState);
						 barAdd.Visibility = IsVisible(commandState);

						 // Tag is true for every state except Disabled, so it records whether the
						 // command is allowed separately from Enabled and Visibility.
						 barAdd.Tag = commandState != CommandState.Disabled;
					 }
					 break;
				 case CommandCodes.EditButton:
					 if (EditButtonVisibility == BarItemVisibility.Always)
					 {
						 ListControlToolbar.btnEdit.Enabled = IsEnabled(commandState);
						 ListControlToolbar.btnEdit.Visibility = IsVisible(commandState);

						 barEdit.Enabled = IsEnabled(commandState);
						 barEdit.Visibility = IsVisible(commandState);

						 barEdit.Tag = commandState != CommandState.Disabled;
					 }
					 break;
				 case CommandCodes.DeleteButton:
					 if (DeleteButtonVisibility == BarItemVisibility.Always)
					 {
						 ListControlToolbar.btnDelete.Enabled = IsEnabled(commandState);
						 ListControlToolbar.btnDelete.Visibility = IsVisible(commandState);

						 barDelete.Enabled = IsEnabled(commandState);
						 barDelete.Visibility = IsVisible(commandState);

						 barDelete.Tag = commandState != CommandState.Disabled;
					 }
					 break;
			// Confirm is handled as a no-op here on purpose, so it never reaches the base
			// implementation.
			case CommandCodes.ConfirmButton:
			  break;
				default:
					 base.SetCommandState(command, commandState);
					 break;
			 }
		 }
 
		 public override Object GetSelectedRowId()
		 {
			 AutomationPointControlCommand automationPointControlCommand = FocusedRow as AutomationPointControlCommand;
			 // With no focused row, or a focused row of another type, this returns -7000 instead
			 // of an ID.
			 return automationPointControlCommand == null ? -7000 : automationPointControlCommand.ID;
		 }

		 public override void UpdateSelectedRow(Object data)
		 {
			 // A null argument leaves the grid unchanged without any error, whereas a non-null
			 // argument of the wrong type throws.
			 if (data == null) return;
			 if (!(data is AutomationPointControlCommand)) throw new ArgumentException("Invalid param type", "data");

			 AutomationPointControlCommand acp = data as AutomationPointControlCommand;
			 // The row is located by ID rather than by reference, and the object at that index is
			 // replaced. Single throws when zero rows, or more than one row, have that ID.
			 _automationPointControlCommandCollection[_automationPointControlCommandCollection.IndexOf(_automationPointControlCommandCollection.Single(ap => ap.ID == acp.ID))] = acp;            
		 }

		 public override void AddRowAndSelectIt(Object data)
		 {
			 if (!(data is AutomationPointControlCommand)) throw new ArgumentException("Invalid param type", "data");
			 _automationPointControlCommandCollection.Add(data as AutomationPointControlCommand);
			 // Add appends to the end of the collection, so MoveLast focuses the row that was just
			 // added.
			 MoveLast();
		 }

		 public override void RemoveSelectedRow()
		 {
			 // The row is removed by reference to the focused object.
			 _automationPointControlCommandCollection.Remove((FocusedRow as AutomationPointControlCommand));
		 }

		 public override void ShowSelectedRowInfoDeletedByAnotherUser()
		 {
			 (FocusedRow as AutomationPointControlCommand).State = OperationState.DeletedByAnotherUser;
			 // Resetting the bindings refreshes the grid so that it displays the new state of the
			 // row.
			 _automationPointControlCommandCollection.ResetBindings();
		 }

		 protected override void Dispose(bool disposing)
		 {
			 // Only the designer container is disposed here; base.Dispose then handles everything
			 // else.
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
		 #endregion

		 #region Properties
		 
		 /// <summary>
		 /// This hides the base property and casts to the more specific events interface. Both
		 /// getter and setter use the base storage, so there is one shared handler.
		 /// </summary>
		 public new IAutomationPointControlCommandListViewEvents EventsHandler
		 {
			 get { return (IAutomationPointControlCommandListViewEvents)base.EventsHandler;}
			 set { base.EventsHandler = value;}
		 }

		 public void FillControls(AutomationPointControlCommand[] automationPointControlCommands)
		 {
			 // ToList copies the array into a new list, so later changes to the array do not reach
			 // the grid. Rebinding DataSource discards the previous collection and any edits held
			 // in it.
			 _automationPointControlCommandCollection = new AutomationPointControlCommandCollection(automationPointControlCommands.ToList());
			 base.DataSource = _automationPointControlCommandCollection;
		 }

		 public void FillControlCommands(IList<ControlCommand> controlCommands)
		 {
			 // The list is assigned directly, not copied. InitGridColumns must have run first, or
			 // the field is still null.
			 _controlCommandRepositoryItem.DataSource = controlCommands;
		 }

		 public void FillFunctions(IList<Function> functions)
		 {
			 // The list is assigned directly, not copied. InitGridColumns must have run first, or
			 // the field is still null.
			 _functionRepositoryItem.DataSource = functions;
		 }

		 /// <summary>
		 /// Generates Event "Test Command"
		 /// </summary>
		 public void OnTestCommand()
		 {
			 // When no handler has been set, this does nothing.
			 if (EventsHandler != null) EventsHandler.OnTestCommand();
		 }

		 #endregion

		 #region IAutomationPointControlCommandListViewLocalizableElements Members

		 /// <summary>
		 /// These localizable captions are read once, in InitGridColumns, when the columns and the
		 /// lookup are created.
		 /// </summary>
		 public string GridColumnControlCommandCaption { get; set; }

		 public string GridColumnControlCommandRepositoryItemNameCaption { get; set; }

		 public string GridColumnFunctionCaption { get; set; }

		 public string GridColumnFunctionRepositoryItemNameCaption { get; set; }

		 public string GridColumnFunctionRepositoryItemNameCode { get; set; }

		 public string GridColumnRaiseEventsCaption { get; set; }

		 public string GridColumnCheckAuthorizationForAccessPointCaption { get; set; }

		 public string GridColumnAuthenticationRequiredCaption { get; set; }

		 public string GridColumnCheckAuthorizationForFunctionParameterCaption { get; set; }

		 public string GridColumnCheckAuthorizationForObjectCaption { get; set; }

		 public string GridColumnParameterTypeCaption { get; set; }

		 public string GridColumnParameterValueCaption { get; set; }

		 public string GridColumnLogicFunctionCaption { get; set; }

		 public string GridColumnParameter1ValueCaption { get; set; }
		
		 public string GridColumnParameter2ValueCaption { get; set; }

		 #endregion

       
	 }
}
