/*
 * Shows a list of power supply control command records in a DevExpress grid and keeps that grid in
 * step with the edits made through the list view contract. InitGridColumns builds the columns and
 * the two lookup editors, reading the caption properties as it goes. FillControls,
 * FillControlCommands and FillFunctions later supply the row data and the lookup lists. The row
 * methods then edit one shared collection that is bound to the grid. Toolbar and bar buttons
 * follow the command states passed to SetCommandState, and OnTestCommand is passed on to the
 * events handler.
 */
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Dratara.Application.Commands;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Presentation.Utils.CommonExtensions;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Entities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class PowerSupplyControlCommandListView : Dratara.Presentation.WindowsForms.StandardView.Core.ListView, IPowerSupplyControlCommandListView
    {
        #region Variables, Properties and Constructor

        /// <summary>
        /// The collection bound as the grid's DataSource. It is null until FillControls runs, and
        /// UpdateSelectedRow, AddRowAndSelectIt, RemoveSelectedRow and
        /// ShowSelectedRowInfoDeletedByAnotherUser all dereference it.
        /// </summary>
        private Dratara.Racs.Domain.MainModule.Collections.PowerSupplyControlCommandCollection _powerSupplyControlCommandCollection;
        /// <summary>
        /// Created in InitGridColumns and filled later by FillControlCommands, so it is null before
        /// the columns have been built.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit _controlCommandRepositoryItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit _functionRepositoryItem;
        private IContainer components;

        /// <summary>
        /// The caption properties are read only when InitGridColumns runs, so setting them
        /// afterwards does not change columns that already exist.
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

        public new IPowerSupplyControlCommandListViewEvents EventsHandler
        {
            // Casts the handler stored by the base class. A handler set through the base property
            // with another type would make this getter throw InvalidCastException, while a null
            // handler passes through as null.
            get { return (IPowerSupplyControlCommandListViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public PowerSupplyControlCommandListView()
        {
            InitializeComponent();
        }

        #endregion

        #region ListView Overrides

        /// <summary>
        /// Adds ControlCommandID twice: first as a plain ID column, then as a lookup column. The
        /// lookup column is linked to the hidden ControlCommandName column.
        /// </summary>
        protected override void InitGridColumns()
        {
            // nastaveni vysky hlavicky gridu
            SetColumnPanelRowHeight(60);

            // ID
            AddColumnToGrid(GridControlHelper.CreateColumn(nameof(PowerSupplyControlCommand.ControlCommandID))
                .Caption("ID")
                .Width(50));

            // ControlCommandName
            AddColumnToGrid(GridControlHelper.CreateColumn(nameof(PowerSupplyControlCommand.ControlCommandName))
                .Visible(false).VisibleInCustomizationForm(false));

            // seznam prikazu
            _controlCommandRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit(nameof(ControlCommand.Name), nameof(ControlCommand.ID))
                .AddColumn(nameof(ControlCommand.ID), nameof(ControlCommand.ID), 20)
                .AddColumn(nameof(ControlCommand.Name), GridColumnControlCommandRepositoryItemNameCaption, 80);

            // ControlCommandID
            AddColumnToGrid(GridControlHelper.CreateColumn(nameof(PowerSupplyControlCommand.ControlCommandID), 2)
                .Caption(GridColumnControlCommandCaption)
                .Width(200)
                .RepositoryItem(_controlCommandRepositoryItem)
                .Link((int)PropertyEditType.LookUpEdit, nameof(PowerSupplyControlCommand.ControlCommandName), nameof(PowerSupplyControlCommand.ControlCommandID)));

            // seznam funkci
            _functionRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit(nameof(Function.CodeAndName), nameof(Function.Code))
                .AddColumn(nameof(Function.CodeAndName), "", 0)
                .ShowHeader(false);

            // FunctionCode
            AddColumnToGrid(GridControlHelper.CreateColumn(nameof(PowerSupplyControlCommand.FunctionCode), 3)
                .Caption(GridColumnFunctionCaption)
                .Width(400)
                .RepositoryItem(_functionRepositoryItem));

            // RaiseEvents
            AddColumnToGrid(GridControlHelper.CreateColumn(nameof(PowerSupplyControlCommand.RaiseEvents), 4)
                .Caption(GridColumnRaiseEventsCaption)
                .Width(70)
                .HeaderWordWrap());

            // LogicFunction
            AddColumnToGrid(GridControlHelper.CreateColumn(nameof(PowerSupplyControlCommand.LogicFunctionDisplayName), 5)
                .Caption(GridColumnLogicFunctionCaption)
                .Width(70)
                .HeaderWordWrap());

            // AuthenticationRequired
            AddColumnToGrid(GridControlHelper.CreateColumn(nameof(PowerSupplyControlCommand.AuthenticationRequired), 6)
                .Caption(GridColumnAuthenticationRequiredCaption)
                .Width(100)
                .HeaderWordWrap()
                .HeaderHAlignment(HorzAlignment.Center));

            // CheckAuthorizationForAccessPoint
            AddColumnToGrid(GridControlHelper.CreateColumn(nameof(PowerSupplyControlCommand.CheckAuthorizationForAccessPoint), 7)
                .Caption(GridColumnCheckAuthorizationForAccessPointCaption)
                .Width(100)
                .HeaderWordWrap()
                .HeaderHAlignment(HorzAlignment.Center));

            // CheckAuthorizationForObject
            AddColumnToGrid(GridControlHelper.CreateColumn(nameof(PowerSupplyControlCommand.CheckAuthorizationForObject), 8)
                .Caption(GridColumnCheckAuthorizationForObjectCaption)
                .Width(100)
                .HeaderWordWrap()
                .HeaderHAlignment(HorzAlignment.Center));

            // CheckAuthorizationForFunctionParameter
            AddColumnToGrid(GridControlHelper.CreateColumn(nameof(PowerSupplyControlCommand.CheckAuthorizationForFunctionParameter), 9)
                .Caption(GridColumnCheckAuthorizationForFunctionParameterCaption)
                .Width(100)
                .HeaderWordWrap()
                .HeaderHAlignment(HorzAlignment.Center));

            // ParameterType
            AddColumnToGrid(GridControlHelper.CreateColumn(nameof(PowerSupplyControlCommand.ParameterTypeDisplayText), 10)
                .Caption(GridColumnParameterTypeCaption)
                .Width(150));

            // ParameterValue
            AddColumnToGrid(GridControlHelper.CreateColumn(nameof(PowerSupplyControlCommand.ParameterValueDisplayText), 11)
                .Caption(GridColumnParameterValueCaption)
                .Width(150));

            // Description
            AddColumnToGrid(GridControlHelper.CreateColumn(nameof(PowerSupplyControlCommand.ControlCommandDescription), 12)
                .Caption(GridColumnDescriptionCaption)
                .Width(100)
                .HeaderWordWrap()
                .HeaderHAlignment(HorzAlignment.Center));

        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                // Add, Edit and Delete update both the toolbar button and the bar item, and only
                // when that button's visibility property is Always. In any other case the state is
                // dropped and the base class is never called.
                case CommandCodes.Add:
                    if (AddButtonVisibility != BarItemVisibility.Always) break;
                    ListControlToolbar.btnAdd.Enabled = IsEnabled(commandState);
                    ListControlToolbar.btnAdd.Visibility = IsVisible(commandState);
                    barAdd.Enabled = IsEnabled(commandState);
                    barAdd.Visibility = IsVisible(commandState);
                    // The Tag keeps whether the command is available: it is false only for
                    // CommandState.Unavailable and true for every other state.
                    barAdd.Tag = commandState != CommandState.Unavailable;
                    break;
                case CommandCodes.Edit:
                    if (EditButtonVisibility != BarItemVisibility.Always) break;
                    ListControlToolbar.btnEdit.Enabled = IsEnabled(commandState);
                    ListControlToolbar.btnEdit.Visibility = IsVisible(commandState);
                    barEdit.Enabled = IsEnabled(commandState);
                    barEdit.Visibility = IsVisible(commandState);
                    barEdit.Tag = commandState != CommandState.Unavailable;
                    break;
                case CommandCodes.Delete:
                    if (DeleteButtonVisibility != BarItemVisibility.Always) break;
                    ListControlToolbar.btnDelete.Enabled = IsEnabled(commandState);
                    ListControlToolbar.btnDelete.Visibility = IsVisible(commandState);
                    barDelete.Enabled = IsEnabled(commandState);
                    barDelete.Visibility = IsVisible(commandState);
                    barDelete.Tag = commandState != CommandState.Unavailable;
                    break;
                case 1:
                    break;
                default:
                    // Command codes other than those handled above fall through to the base
                    // implementation.
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        /// <summary>
        /// Vrací ID řádku, který je zvolen na gridu
        /// </summary>
        public override object GetSelectedRowId()
        {
            // Only a focused row of the PowerSupplyControlCommand type yields an ID.
            PowerSupplyControlCommand selectedRow = FocusedRow as PowerSupplyControlCommand;

            if (selectedRow != null)
                return selectedRow.ID;

            // When no such row is focused, -7000 is returned instead of an ID.
            return -7000;
        }

        /// <summary>
        /// Update selected row
        /// </summary>
        public override void UpdateSelectedRow(object data)
        {
            // A null argument is ignored without error, while a non-null argument of the wrong
            // type throws.
            if (data == null)
                return;

            if (!(data is PowerSupplyControlCommand))
                throw new ArgumentException("Invalid param type", "data");

            PowerSupplyControlCommand row = data as PowerSupplyControlCommand;

            // update dat v kolekci
            _powerSupplyControlCommandCollection[_powerSupplyControlCommandCollection.IndexOf(_powerSupplyControlCommandCollection.Single(ap => ap.ID == row.ID))] = row;
        }

        /// <summary>
        /// Add new row and select it
        /// </summary>
        public override void AddRowAndSelectIt(object data)
        {
            // A null argument fails the type test too, so it throws ArgumentException here rather
            // than being ignored as in UpdateSelectedRow.
            if (!(data is PowerSupplyControlCommand))
                throw new ArgumentException("Invalid param type", "data");

            // The row is appended to the end of the bound collection, and MoveLast is then called
            // to move to that end position.
            _powerSupplyControlCommandCollection.Add(data as PowerSupplyControlCommand);
            MoveLast();
        }

        /// <summary>
        /// Remove selected row
        /// </summary>
        public override void RemoveSelectedRow()
        {
            // Removes the focused row from the bound collection. A focused row of another type
            // reaches Remove as null.
            _powerSupplyControlCommandCollection.Remove(FocusedRow as PowerSupplyControlCommand);
        }

        /// <summary>
        /// Information that one row in gridcontrol was deleted by another user (concurrency error)
        /// </summary>
        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            PowerSupplyControlCommand deletedRow = FocusedRow as PowerSupplyControlCommand;
            // The focused row is kept but its State is set to Deleted, so it stays in the
            // collection with that marker.
            if (deletedRow != null)
                deletedRow.State = (byte)Dratara.Domain.Core.EntityStates.Deleted;
            // ResetBindings runs whether or not a row was focused.
            _powerSupplyControlCommandCollection.ResetBindings();
        }

        #endregion

        #region IPowerSupplyControlCommandListView Members

        /// <summary>
        /// Vyplni kontroly datovymi objekty
        /// </summary>
        public void FillControls(PowerSupplyControlCommand[] powerSupplyControlCommands)
        {
            // Each call makes a new collection from a copy of the array, and the old one is
            // discarded. A null array makes ToList throw ArgumentNullException.
            _powerSupplyControlCommandCollection = new PowerSupplyControlCommandCollection(powerSupplyControlCommands.ToList());

            // Binding the new collection here means every later row operation acts on the data
            // shown.
            DataSource = _powerSupplyControlCommandCollection;
        }

        /// <summary>
        /// Predvyplni kontrolu ControlCommands daty
        /// </summary>
        public void FillControlCommands(IList<ControlCommand> controlCommands)
        {
            // InitGridColumns must already have run, because it creates this repository item.
            _controlCommandRepositoryItem.DataSource = controlCommands;
        }

        /// <summary>
        /// Predvyplni kontrolu Functions daty
        /// </summary>
        public void FillFunctions(IList<Function> functions)
        {
            // InitGridColumns must already have run for the same reason. The list's Code values
            // must match the rows' FunctionCode for names to be shown.
            _functionRepositoryItem.DataSource = functions;
        }
        #endregion

        public void OnTestCommand()
        {
            // With no handler attached the call does nothing.
            if (EventsHandler != null)
                EventsHandler.OnTestCommand();
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only on explicit disposal. The base class always
            // gets the call.
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets up only the component container and font-based scaling. The grid columns come from
        /// InitGridColumns instead.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
    }
}
