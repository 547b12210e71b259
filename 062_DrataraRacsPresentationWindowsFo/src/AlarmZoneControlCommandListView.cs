/*
 * Shows alarm zone control commands in a grid and keeps that grid in sync with what a presenter
 * sends it. InitGridColumns builds the columns and creates the two lookup editors. FillControls
 * wraps the incoming array in a collection that becomes the grid's data source. The row methods
 * then change that same collection in place, and FillControlCommands and FillFunctions supply the
 * lookup lists. SetCommandState drives the add, edit and delete buttons, keeping the toolbar and
 * bar copies of each button in step.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections.Generic;
using System.Linq;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class AlarmZoneControlCommandListView : ListView, IAlarmZoneControlCommandListView
    {
        /// <summary>
        /// The collection bound as DataSource; every row method reads or changes it, so
        /// FillControls has to run before any of them.
        /// </summary>
        private AlarmZoneControlCommandCollection _alarmZoneControlCommandCollection;
        /// <summary>
        /// Created in InitGridColumns, so FillControlCommands throws if it is called before the
        /// columns exist.
        /// </summary>
        private RepositoryItemLookUpEdit _controlCommandRepositoryItem;
        private RepositoryItemLookUpEdit _functionRepositoryItem;
        private System.ComponentModel.IContainer components;

        public AlarmZoneControlCommandListView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// All caption properties are read here, so they need values before this runs, because a
        /// caption assigned later never reaches the column already built.
        /// </summary>
        protected override void InitGridColumns()
        {
            SetColumnPanelRowHeight(60);
            AddColumnToGrid(GridControlHelper.CreateColumn(nameof(AlarmZoneControlCommand.ControlCommandID), 1).Caption("ID").Width(50));
            // A hidden copy of the name, which customization cannot reveal; the lookup column
            // below names it in its Link call.
            AddColumnToGrid(GridControlHelper.CreateColumn(nameof(AlarmZoneControlCommand.ControlCommandName), 1).Visible(false).VisibleInCustomizationForm(false));

            // The lookup shows Name and stores ID, so the cell keeps the command's ID while the
            // user sees its name.
            _controlCommandRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit("Name", "ID")
                .AddColumn("ID", "ID", 20).AddColumn("Name", GridColumnControlCommandRepositoryItemNameCaption, 150);

            // ControlCommandID is bound a second time: the first column shows the raw ID, and this
            // one edits the same value through the lookup.
            AddColumnToGrid(GridControlHelper.CreateColumn(nameof(AlarmZoneControlCommand.ControlCommandID), 2).Caption(GridColumnControlCommandCaption).Width(75)
                .RepositoryItem(_controlCommandRepositoryItem).Link((short)1082, nameof(AlarmZoneControlCommand.ControlCommandName), nameof(AlarmZoneControlCommand.ControlCommandID)));

            // The value member is Code and the display member is CodeAndName, shown as one
            // headerless column with no caption.
            _functionRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit("CodeAndName", "Code")
                .AddColumn("CodeAndName", "", 0).ShowHeader(false);

            AddColumnToGrid(GridControlHelper.CreateColumn(nameof(AlarmZoneControlCommand.FunctionCode), 3).Caption(GridColumnFunctionCaption).Width(225)
                .RepositoryItem(_functionRepositoryItem));

            AddColumnToGrid(GridControlHelper.CreateColumn(nameof(AlarmZoneControlCommand.RaiseEvents), 4).Caption(GridColumnRaiseEventsCaption).Width(50).HeaderWordWrap(WordWrap.Wrap));
            AddColumnToGrid(GridControlHelper.CreateColumn(nameof(AlarmZoneControlCommand.LogicFunctionDisplayName), 5).Caption(GridColumnLogicFunctionCaption).Width(50).HeaderWordWrap(WordWrap.Wrap));
            AddColumnToGrid(GridControlHelper.CreateColumn(nameof(AlarmZoneControlCommand.AuthenticationRequired), 6).Caption(GridColumnAuthenticationRequiredCaption).HeaderHAlignment(HorzAlignment.Center).Width(50).HeaderWordWrap(WordWrap.Wrap));
            AddColumnToGrid(GridControlHelper.CreateColumn(nameof(AlarmZoneControlCommand.CheckAuthorizationForAccessPoint), 7).Caption(GridColumnCheckAuthorizationForAccessPointCaption).HeaderHAlignment(HorzAlignment.Center).Width(50).HeaderWordWrap(WordWrap.Wrap));
            AddColumnToGrid(GridControlHelper.CreateColumn(nameof(AlarmZoneControlCommand.CheckAuthorizationForObject), 8).Caption(GridColumnCheckAuthorizationForObjectCaption).HeaderHAlignment(HorzAlignment.Center).Width(50).HeaderWordWrap(WordWrap.Wrap));
            AddColumnToGrid(GridControlHelper.CreateColumn(nameof(AlarmZoneControlCommand.CheckAuthorizationForFunctionParameter), 9).Caption(GridColumnCheckAuthorizationForFunctionParameterCaption).HeaderHAlignment(HorzAlignment.Center).Width(50).HeaderWordWrap(WordWrap.Wrap));
            AddColumnToGrid(GridControlHelper.CreateColumn(nameof(AlarmZoneControlCommand.ParameterTypeDisplayText), 10).Caption(GridColumnParameterTypeCaption).Width(50));
            AddColumnToGrid(GridControlHelper.CreateColumn(nameof(AlarmZoneControlCommand.ParameterValueDisplayText), 11).Caption(GridColumnParameterValueCaption).Width(50));
            AddColumnToGrid(GridControlHelper.CreateColumn(nameof(AlarmZoneControlCommand.ControlCommandDescription), 12).Caption(GridColumnDescriptionCaption).HeaderHAlignment(HorzAlignment.Center).Width(100).HeaderWordWrap(WordWrap.Wrap));
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // The three handled codes affect their buttons only when that button's visibility
            // property is Always; otherwise the state is dropped and not passed to the base class.
            switch (command.CommandCode)
            {
                case 1143:
                    if (AddButtonVisibility == BarItemVisibility.Always)
                    {
                        ListControlToolbar.btnAdd.Enabled = IsEnabled(commandState);
                        ListControlToolbar.btnAdd.Visibility = IsVisible(commandState);
                        barAdd.Enabled = IsEnabled(commandState);
                        barAdd.Visibility = IsVisible(commandState);
                        // The Tag records only whether the command is supported at all, separately
                        // from enabled and visible.
                        barAdd.Tag = (commandState != CommandState.NotSupported);
                    }
                    break;
                case 1144:
                    if (EditButtonVisibility == BarItemVisibility.Always)
                    {
                        ListControlToolbar.btnEdit.Enabled = IsEnabled(commandState);
                        ListControlToolbar.btnEdit.Visibility = IsVisible(commandState);
                        barEdit.Enabled = IsEnabled(commandState);
                        barEdit.Visibility = IsVisible(commandState);
                        barEdit.Tag = (commandState != CommandState.NotSupported);
                    }
                    break;
                case 1145:
                    if (DeleteButtonVisibility == BarItemVisibility.Always)
                    {
                        ListControlToolbar.btnDelete.Enabled = IsEnabled(commandState);
                        ListControlToolbar.btnDelete.Visibility = IsVisible(commandState);
                        barDelete.Enabled = IsEnabled(commandState);
                        barDelete.Visibility = IsVisible(commandState);
                        barDelete.Tag = (commandState != CommandState.NotSupported);
                    }
                    break;
                // Code 1 is swallowed, so the base class never sees it.
                case 1:
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        public override object GetSelectedRowId()
        {
            // With no focused row, or a focused row of another type, -7000 is returned instead of
            // an ID.
            if (FocusedRow is AlarmZoneControlCommand alarmZoneControlCommand)
            {
                return alarmZoneControlCommand.ID;
            }

            return -7000;
        }

        public override void UpdateSelectedRow(object data)
        {
            // A null update does nothing, while a non-null value of the wrong type throws.
            if (data == null)
                return;

            if (!(data is AlarmZoneControlCommand))
                throw new System.ArgumentException("Invalid param type", nameof(data));

            AlarmZoneControlCommand alarmZoneControlCommand = data as AlarmZoneControlCommand;

            // Finds the row by ID and puts the new object in its slot, keeping the position. With
            // IDs 5, 7 and 9, data with ID 7 replaces index 1. Single throws if no row, or more
            // than one row, has that ID.
            _alarmZoneControlCommandCollection[_alarmZoneControlCommandCollection.IndexOf(_alarmZoneControlCommandCollection.Single(ap => ap.ID == alarmZoneControlCommand.ID))] = alarmZoneControlCommand;
        }

        public override void AddRowAndSelectIt(object data)
        {
            // A null argument also fails this type check, so it throws rather than adding an empty
            // row.
            if (!(data is AlarmZoneControlCommand))
                throw new System.ArgumentException("Invalid param type", nameof(data));

            _alarmZoneControlCommandCollection.Add(data as AlarmZoneControlCommand);

            // Add appends the row, so moving to the last row focuses it while the grid keeps
            // collection order.
            MoveLast();
        }

        public override void RemoveSelectedRow()
        {
            // Removes the row by reference from the bound collection, which drops it from the
            // grid.
            _alarmZoneControlCommandCollection.Remove(FocusedRow as AlarmZoneControlCommand);
        }

        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            (FocusedRow as AlarmZoneControlCommand).State = 4;
            // The state change alone does not refresh the grid, so ResetBindings makes the bound
            // grid redraw the changed row.
            _alarmZoneControlCommandCollection.ResetBindings();
        }

        /// <summary>
        /// Casts the base handler on each get, so a base handler of another type throws
        /// InvalidCastException here, while null passes through as null.
        /// </summary>
        public IAlarmZoneControlCommandListViewEvents EventsHandler { get => (IAlarmZoneControlCommandListViewEvents)base.EventsHandler; set => base.EventsHandler = value; }

        public void FillControls(AlarmZoneControlCommand[] alarmZoneControlCommands)
        {
            // Copies the array into a new list and collection, so rows from earlier calls are
            // replaced, not merged.
            _alarmZoneControlCommandCollection = new AlarmZoneControlCommandCollection(alarmZoneControlCommands.ToList());

            // Binding this collection is what makes later Add, Remove and indexer changes show in
            // the grid.
            DataSource = _alarmZoneControlCommandCollection;
        }

        public void FillControlCommands(IList<ControlCommand> controlCommands)
        {
            // Must follow InitGridColumns, which creates this editor.
            _controlCommandRepositoryItem.DataSource = controlCommands;
        }

        public void FillFunctions(IList<Function> functions)
        {
            // Like FillControlCommands, this needs InitGridColumns to have run first, because that
            // method creates the editor.
            _functionRepositoryItem.DataSource = functions;
        }

        public void OnTestCommand()
        {
            // Without a handler, the test command is ignored.
            EventsHandler?.OnTestCommand();
        }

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

        protected override void Dispose(bool disposing)
        {
            // Standard designer disposal: the component container is released only on explicit
            // disposal, and base cleanup always runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
    }
}
