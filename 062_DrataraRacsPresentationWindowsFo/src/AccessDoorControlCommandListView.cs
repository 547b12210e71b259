/*
 * Shows access door control commands in a grid built on the shared ListView base class and keeps
 * them in a local collection that serves as the grid's data source. FillControls replaces that
 * collection, and the row methods (update, add, remove, mark as deleted) then change it in place.
 * InitGridColumns creates two lookup editors, and FillControlCommands and FillFunctions later give
 * them their lists, so those two calls need InitGridColumns to have run first. SetCommandState
 * drives the Add, Edit and Delete buttons on both the toolbar and the bar menu, and ignores
 * Accept.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class AccessDoorControlCommandListView : ListView, IAccessDoorControlCommandListView
    {
        /// <summary>
        /// Created by FillControls and read by every row method, so none of them can run before the
        /// first fill.
        /// </summary>
        private AccessDoorControlCommandCollection _accessDoorControlCommandCollection;
        /// <summary>
        /// Lookup editor for the control command column, created in InitGridColumns and filled with
        /// data by FillControlCommands.
        /// </summary>
        private RepositoryItemLookUpEdit _controlCommandRepositoryItem;
        /// <summary>
        /// Lookup editor for the function column, keyed by Function.Code, created in
        /// InitGridColumns and filled by FillFunctions.
        /// </summary>
        private RepositoryItemLookUpEdit _functionRepositoryItem;
        public AccessDoorControlCommandListView()
        {
            InitializeComponent();
        }

        #region protected methods
        protected override void InitGridColumns()
        {
            // Taller header row, so the long captions of the narrow flag columns fit.
            SetColumnPanelRowHeight(60);

            // ControlCommandID is bound twice: this first column shows the raw value under the
            // caption "ID", and the second shows it through the name lookup.
            AddColumnToGrid(
                GridControlHelper.CreateColumn("ControlCommandID", 1)
                    .Caption("ID")
                    .Width(50));
            // Hidden and kept out of the customization form, but still bound so that the Link on
            // the lookup column below can name this field.
            AddColumnToGrid(
                GridControlHelper.CreateColumn("ControlCommandName", 1)
                    .Visible(false)
                    .VisibleInCustomizationForm(false));

            // Built here rather than in the constructor so it exists before the column below takes
            // it; its caption property must already be set when this method runs.
            _controlCommandRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit(nameof(ControlCommand.Name), nameof(ControlCommand.ID))
                .AddColumn("ID", "ID", 20)
                .AddColumn(nameof(ControlCommand.Name), GridColumnControlCommandRepositoryItemNameCaption, 75);
            AddColumnToGrid(
                GridControlHelper.CreateColumn("ControlCommandID", 2)
                    .Caption(GridColumnControlCommandCaption)
                    .Width(75)
                    .RepositoryItem(_controlCommandRepositoryItem)
                    .Link(1082, "ControlCommandName", "ControlCommandID"));

            // A single unlabelled CodeAndName column with the header hidden, so the dropdown shows
            // one text per function while FunctionCode holds the Code.
            _functionRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit(nameof(Function.CodeAndName), nameof(Function.Code))
                .AddColumn(nameof(Function.CodeAndName), "")
                .ShowHeader(false);
            AddColumnToGrid(
                GridControlHelper.CreateColumn(nameof(AccessDoorControlCommand.FunctionCode), 3)
                    .Caption(GridColumnFunctionCaption)
                    .Width(325)
                    .RepositoryItem(_functionRepositoryItem));

            // The flag columns that follow are only 50 to 75 pixels wide with no header wrap, so
            // their captions depend on the taller header row set above.
            AddColumnToGrid(
                GridControlHelper.CreateColumn(nameof(AccessDoorControlCommand.RaiseEvents), 4)
                    .Caption(GridColumnRaiseEventsCaption)
                    .Width(50)
                    .HeaderWordWrap(DevExpress.Utils.WordWrap.NoWrap));
            AddColumnToGrid(
                GridControlHelper.CreateColumn(nameof(AccessDoorControlCommand.LogicFunctionDisplayName), 5)
                    .Caption(GridColumnLogicFunctionCaption)
                    .Width(50)
                    .HeaderWordWrap(DevExpress.Utils.WordWrap.NoWrap));
            AddColumnToGrid(
                GridControlHelper.CreateColumn(nameof(AccessDoorControlCommand.AuthenticationRequired), 6)
                    .Caption(GridColumnAuthenticationRequiredCaption)
                    .HeaderHAlignment(HorzAlignment.Center)
                    .Width(75)
                    .HeaderWordWrap(DevExpress.Utils.WordWrap.NoWrap));
            AddColumnToGrid(
                GridControlHelper.CreateColumn(nameof(AccessDoorControlCommand.CheckAuthorizationForAccessPoint), 7)
                    .Caption(GridColumnCheckAuthorizationForAccessPointCaption)
                    .HeaderHAlignment(HorzAlignment.Center)
                    .Width(75)
                    .HeaderWordWrap(DevExpress.Utils.WordWrap.NoWrap));
            AddColumnToGrid(
                GridControlHelper.CreateColumn(nameof(AccessDoorControlCommand.CheckAuthorizationForObject), 8)
                    .Caption(GridColumnCheckAuthorizationForObjectCaption)
                    .HeaderHAlignment(HorzAlignment.Center)
                    .Width(75)
                    .HeaderWordWrap(DevExpress.Utils.WordWrap.NoWrap));
            AddColumnToGrid(
                GridControlHelper.CreateColumn(nameof(AccessDoorControlCommand.CheckAuthorizationForFunctionParameter), 9)
                    .Caption(GridColumnCheckAuthorizationForFunctionParameterCaption)
                    .HeaderHAlignment(HorzAlignment.Center)
                    .Width(75)
                    .HeaderWordWrap(DevExpress.Utils.WordWrap.NoWrap));
            AddColumnToGrid(
                GridControlHelper.CreateColumn(nameof(AccessDoorControlCommand.ControlCommandDescription), 10)
                .Caption(GridColumnDescriptionCaption)
                .HeaderHAlignment(HorzAlignment.Center)
                .Width(75)
                .HeaderWordWrap(DevExpress.Utils.WordWrap.NoWrap));

        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // Add, Edit and Delete are handled here and never reach the base class, even when
            // their button is not set to Always and nothing is changed.
            switch (command.CommandCode)
            {
                case CommandCodes.Add:
                    // Only acts when the Add button is configured to show always, so a hidden
                    // button is not made visible by a state change.
                    if (AddButtonVisibility == BarItemVisibility.Always)
                    {
                        ListControlToolbar.btnAdd.Enabled = IsEnabled(commandState);
                        ListControlToolbar.btnAdd.Visibility = IsVisible(commandState);
                        barAdd.Enabled = IsEnabled(commandState);
                        barAdd.Visibility = IsVisible(commandState);
                        // Tag holds a bool that is true for any state other than Enabled; for
                        // example, Disabled gives true and Enabled gives false.
                        barAdd.Tag = commandState != CommandState.Enabled;
                    }
                    break;
                case CommandCodes.Edit:
                    if (EditButtonVisibility == BarItemVisibility.Always)
                    {
                        ListControlToolbar.btnEdit.Enabled = IsEnabled(commandState);
                        ListControlToolbar.btnEdit.Visibility = IsVisible(commandState);
                        barEdit.Enabled = IsEnabled(commandState);
                        barEdit.Visibility = IsVisible(commandState);
                        barEdit.Tag = commandState != CommandState.Enabled;
                    }
                    break;
                case CommandCodes.Delete:
                    if (DeleteButtonVisibility == BarItemVisibility.Always)
                    {
                        ListControlToolbar.btnDelete.Enabled = IsEnabled(commandState);
                        ListControlToolbar.btnDelete.Visibility = IsVisible(commandState);
                        barDelete.Enabled = IsEnabled(commandState);
                        barDelete.Visibility = IsVisible(commandState);
                        barDelete.Tag = commandState != CommandState.Enabled;
                    }
                    break;
                // Accept is ignored entirely and is not passed to the base class.
                case CommandCode.Accept:
                    break;

                default:
                    // Every other command keeps the base class behaviour.
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        #endregion  protected methods

        #region public methods
        public override object GetSelectedRowId()
        {
            // Returns -7000 when no row is focused or the focused row is not an
            // AccessDoorControlCommand.
            return (FocusedRow as AccessDoorControlCommand)?.ID ?? -7000;
        }

        public override void UpdateSelectedRow(object data)
        {
            // A null argument is ignored without error, while any other type raises
            // ArgumentException.
            if (data == null) return;
            if (!(data is AccessDoorControlCommand))
                throw new ArgumentException("Invalid param type", nameof(data));

            AccessDoorControlCommand accessDoorControlCommand = data as AccessDoorControlCommand;
            // Finds the item with the same ID and puts the new object in its slot. With IDs [3, 5,
            // 8] and data.ID 5, index 1 is replaced. Single throws when no item, or more than one
            // item, has that ID.
            _accessDoorControlCommandCollection[_accessDoorControlCommandCollection.IndexOf(_accessDoorControlCommandCollection.Single(ap => ap.ID == accessDoorControlCommand.ID))] = accessDoorControlCommand;
        }

        public override void AddRowAndSelectIt(object data)
        {
            // A null argument also fails this type test and raises ArgumentException.
            if (!(data is AccessDoorControlCommand))
                throw new ArgumentException("Invalid param type", nameof(data));

            _accessDoorControlCommandCollection.Add(data as AccessDoorControlCommand);

            // Focuses the grid's last row after the add.
            MoveLast();
        }

        public override void RemoveSelectedRow()
        {
            // Removes the focused row's object, as cast to AccessDoorControlCommand, from the
            // bound collection.
            _accessDoorControlCommandCollection.Remove(FocusedRow as AccessDoorControlCommand);
        }

        /// <summary>
        /// Needs a focused AccessDoorControlCommand row, because the cast result is dereferenced
        /// without a check.
        /// </summary>
        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            (FocusedRow as AccessDoorControlCommand).State = (byte)EntityState.DeletedByAnotherUser;
            // Setting State alone does not repaint the grid, so ResetBindings is called to make
            // the bound view read the rows again.
            _accessDoorControlCommandCollection.ResetBindings();
        }
        #endregion public methods

        #region IAccessDoorControlCommandListView Members
        /// <summary>
        /// Hides the base property with the typed events interface. The getter casts whatever the
        /// base holds, so a handler of another type throws InvalidCastException, while null stays
        /// null.
        /// </summary>
        public new IAccessDoorControlCommandListViewEvents EventsHandler
        {
            get { return (IAccessDoorControlCommandListViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void FillControls(AccessDoorControlCommand[] accessDoorControlCommands)
        {
            // Each call builds a new collection, so later row operations act only on the latest
            // set. A null array throws inside ToList.
            _accessDoorControlCommandCollection = new AccessDoorControlCommandCollection(accessDoorControlCommands.ToList());
            DataSource = _accessDoorControlCommandCollection;
        }

        public void FillControlCommands(IList<ControlCommand> controlCommands)
        {
            // Throws if InitGridColumns has not yet created the lookup editor.
            _controlCommandRepositoryItem.DataSource = controlCommands;
        }

        public void FillFunctions(IList<Function> functions)
        {
            _functionRepositoryItem.DataSource = functions;
        }

        public void OnTestCommand()
        {
            // Does nothing when no handler is assigned.
            EventsHandler?.OnTestCommand();
        }


        /// <summary>
        /// The caption properties are read by InitGridColumns, so the values set before it runs are
        /// the captions the grid shows.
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

        #endregion

    }
}
