/*
 * Lists PrinterSettings records in a grid whose DataSource is a PrinterSettingsCollection that
 * FillControls builds. Updating, adding, removing and flagging rows all edit that same collection
 * rather than the grid, so FillControls must run before any of them. InitGridColumns lays out the
 * columns using localized caption properties, and the test command is passed on to the assigned
 * events handler.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Collections;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class PrinterSettingsListView : ListView, IPrinterSettingsListView
    {
        /// <summary>
        /// This is null until FillControls runs and is replaced whole on every fill.
        /// </summary>
        private PrinterSettingsCollection _printerSettingsCollection;

        #region Constructors

        public PrinterSettingsListView()
        {
            InitializeComponent();
        }

        #endregion

        #region GridControl

        protected override void InitGridColumns()
        {
            // Each column field name is a property path on PrinterSettings, and the printer column
            // reads the Value of PrinterParameter.
            AddColumnToGrid(GridControlHelper.CreateColumn("ID").Caption("ID").Width(50));
            AddColumnToGrid(GridControlHelper.CreateColumn("Name").Caption(GridColumnNameCaption).Width(300));           
            AddColumnToGrid(GridControlHelper.CreateColumn("PrinterParameter.Value").Caption(GridColumnPrinterCaption).Width(300));
            AddColumnToGrid(GridControlHelper.CreateColumn("Description").Caption(GridColumnDescriptionCaption).Width(650));
            
        }

        #endregion
        #region ICommandSource Members

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // Undefined commands are dropped here; all others go to the base list handling.
            if (command.CommandCode == CommandCodes.Undefined)
            {
                return;
            }
            base.SetCommandState(command, commandState);
        }
        #endregion

        public override object GetSelectedRowId()
        {
            PrinterSettings selectedRow = FocusedRow as PrinterSettings;
            // Returns the focused record's ID, or -7000 when nothing is focused or the focused row
            // is not a PrinterSettings.
            return (selectedRow != null ? selectedRow.ID : -7000);
        }
        public override void UpdateSelectedRow(object data)
        {
            if (!(data is PrinterSettings))
                throw new ArgumentException("Invalid param type", "data");

            PrinterSettings printerSettings = (PrinterSettings)data;

            // Finds the stored row with the same ID and replaces it at the same index, so its
            // position in the grid is kept; Single throws if no row, or more than one row, has
            // that ID.
            _printerSettingsCollection[_printerSettingsCollection.IndexOf(_printerSettingsCollection.Single(p => p.ID == printerSettings.ID))] = printerSettings;
        }

        public override void AddRowAndSelectIt(object data)
        {
            if (!(data is PrinterSettings))
                throw new ArgumentException("Invalid param type", "data");

            _printerSettingsCollection.Add((PrinterSettings)data);
            // The record is appended, so selecting the last row selects the new record.
            SelectLastRow();
        }

        public override void RemoveSelectedRow()
        {
            _printerSettingsCollection.Remove(FocusedRow as PrinterSettings);
        }

        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            // Only the focused row's deleted flag is set, but the bindings are reset even when no
            // row is focused.
            PrinterSettings selectedRow = FocusedRow as PrinterSettings;
            if (selectedRow != null)
                selectedRow.ModificationInfo.Deleted = true;
            _printerSettingsCollection.ResetBindings();
        }

        #region IPrinterSettingsListView Members

        public IPrinterSettingsListViewEvents EventsHandler
        {
            get { return (IPrinterSettingsListViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }
        public IPrinterSettingsListViewEvents EventHandler { get; set; }

        public void FillControls(PrinterSettings[] printerSettings)
        {
            // A null array throws ArgumentNullException here from ToList.
            _printerSettingsCollection = new PrinterSettingsCollection(printerSettings.ToList());

            DataSource = _printerSettingsCollection;
        }

        public void OnTestCommand()
        {
            // Forwards only when a handler is assigned.
            EventsHandler?.OnTestCommand();
        }

        #endregion

        #region IPrinterSettingsListViewLocalizableElements Members

        public string GridColumnIpAddressCaption { get; set; }
        public string GridColumnPortCaption { get; set; }
        public string GridColumnPrinterCaption { get; set; }

        #endregion
    }
}
