/*
 * Shows a list of network outputs in a grid and keeps that grid in step with the list behind it.
 * InitGridColumns builds the columns and creates two lookup editors. FillOutputs and FillFunctions
 * then supply those editors with their choices, and FillControls binds the rows. The row methods
 * (update, add, remove, mark deleted) all work on the collection that FillControls created, so
 * FillControls must be called before any of them. SetCommandState drives the toolbar and bar
 * buttons for the add, edit and delete commands, and passes any other command to the base view.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using Dratara.Application.Commands;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Entities;
using Output = Dratara.Racs.Domain.MainModule.Entities.Output;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class NetworkOutputListView : ListView, INetworkOutputListView
    {
        #region Fields

        /// <summary>
        /// Created by FillControls and bound as the grid's DataSource. The row methods change this
        /// collection, not the grid.
        /// </summary>
        private NetworkOutputCollection _networkOutputCollection;
        /// <summary>
        /// Created in InitGridColumns. FillOutputs sets its DataSource, so calling FillOutputs
        /// before the columns exist throws a NullReferenceException.
        /// </summary>
        private RepositoryItemLookUpEdit _outputRepository;
        /// <summary>
        /// Same rule as the output editor: it is created in InitGridColumns and filled later by
        /// FillFunctions.
        /// </summary>
        private RepositoryItemLookUpEdit _functionRepository;
        private IContainer components = null;

        #endregion

        #region Constructor

        public NetworkOutputListView()
        {
            InitializeComponent();
        }

        #endregion

        #region Methods

        #region override methods

        /// <summary>
        /// The captions are read here at the moment each column is built. The localizable
        /// properties must therefore be set before this runs, or those headers stay empty.
        /// </summary>
        protected override void InitGridColumns()
        {
            // This column and the lookup column below both bind "OutputID". This one shows the raw
            // ID at width 50, while the later one shows it through the output lookup editor.
            AddColumnToGrid(
                GridControlHelper.CreateColumn("OutputID", 1)
                    .Caption("ID")
                    .Width(50));

            AddColumnToGrid(
                GridControlHelper.CreateColumn("OutputName", 1)
                    .Visible(false));

            // The dropdown shows an ID column and a Name column, filled from the list given to
            // FillOutputs.
            _outputRepository = RepositoryItemHelper.CreateItemLookUpEdit("Name", "ID", 0)
                .AddColumn("ID", "ID", 20)
                .AddColumn("Name", GridColumnOutputRepositoryItemNameCaption, 80);

            AddColumnToGrid(
                GridControlHelper.CreateColumn("OutputID", 2)
                    .Caption(GridColumnOutputCaption)
                    .Width(200)
                    .RepositoryItem(_outputRepository)
                    .Link(1050, "OutputName", "OutputID"));

            // The function dropdown has a single "CodeAndName" column with its header hidden.
            _functionRepository = RepositoryItemHelper.CreateItemLookUpEdit("CodeAndName", "Code", 0)
                .AddColumn("CodeAndName", "")
                .ShowHeader(false);

            AddColumnToGrid(GridControlHelper.CreateColumn("FunctionCode", 3)
                .Caption(GridColumnFunctionCaption)
                .Width(400)
                .RepositoryItem(_functionRepository));           
            
            AddColumnToGrid(GridControlHelper.CreateColumn("PriorityDisplay", 4)
                .Caption(GridColumnPriorityCaption)
                .Width(100));

            AddColumnToGrid(GridControlHelper.CreateColumn("TriggeringModeDisplay", 5)
                .Caption(GridColumnTriggeringModeCaption)
                .Width(100));

            AddColumnToGrid(GridControlHelper.CreateColumn("OutputTimerDisplay", 6)
                .Caption(GridColumnOutputTimerCaption)
                .Width(100));

            AddColumnToGrid(GridControlHelper.CreateColumn("OutputTimerTimeUnitDisplay", 7)
                .Caption(GridColumnOutputTimerTimeUnitCaption)
                .Width(100));

            AddColumnToGrid(GridControlHelper.CreateColumn("SwitchingFrequencyDisplay", 8)
                .Caption(GridColumnSwitchingFrequencyCaption)
                .Width(100));

            AddColumnToGrid(GridControlHelper.CreateColumn("PatternDisplay", 9)
                .Caption(GridColumnPatternCaption)
                .Width(100));

            AddColumnToGrid(GridControlHelper.CreateColumn("OutputDescripton", 10)
                .Caption(GridColumnDescriptionCaption)
                .Width(200));
        }

        /// <summary>
        /// The add, edit and delete commands each update two controls, the ListControlToolbar
        /// button and the matching bar item. They do so only when that button's configured
        /// visibility is Always. Any other state leaves both controls untouched.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case (int)CommandCode.NetworkOutputList_Add:
                    if (AddButtonVisibility == BarItemVisibility.Always)
                    {
                        ListControlToolbar.btnAdd.Enabled = IsEnabled(commandState);
                        ListControlToolbar.btnAdd.Visibility = IsVisible(commandState);
                        barAdd.Enabled = IsEnabled(commandState);
                        barAdd.Visibility = IsVisible(commandState);
                        // Tag stores a bool: false only for Disabled, true for every other state.
                        barAdd.Tag = commandState != CommandState.Disabled;
                    }

                    break;

                case (int)CommandCode.NetworkOutputList_Edit:
                    if (EditButtonVisibility == BarItemVisibility.Always)
                    {
                        ListControlToolbar.btnEdit.Enabled = IsEnabled(commandState);
                        ListControlToolbar.btnEdit.Visibility = IsVisible(commandState);
                        barEdit.Enabled = IsEnabled(commandState);
                        barEdit.Visibility = IsVisible(commandState);
                        barEdit.Tag = commandState != CommandState.Disabled;
                    }

                    break;

                // The delete command also drives the Delete All button, each guarded by its own
                // visibility setting. The two can therefore differ only through those settings.
                case (int)CommandCode.NetworkOutputList_Delete:
                    if (DeleteButtonVisibility == BarItemVisibility.Always)
                    {
                        ListControlToolbar.btnDelete.Enabled = IsEnabled(commandState);
                        ListControlToolbar.btnDelete.Visibility = IsVisible(commandState);
                        barDelete.Enabled = IsEnabled(commandState);
                        barDelete.Visibility = IsVisible(commandState);
                        barDelete.Tag = commandState != CommandState.Disabled;
                    }

                    if (DeleteAllButtonVisibility == BarItemVisibility.Always)
                    {
                        ListControlToolbar.btnDeleteAll.Enabled = IsEnabled(commandState);
                        ListControlToolbar.btnDeleteAll.Visibility = IsVisible(commandState);
                        barDeleteAll.Enabled = IsEnabled(commandState);
                        barDeleteAll.Visibility = IsVisible(commandState);
                        barDeleteAll.Tag = commandState != CommandState.Disabled;
                    }

                    break;

                // The Test command ends here without changing any button and is not passed to the
                // base view.
                case (int)CommandCode.Test:
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        /// <summary>
        /// Returns the focused NetworkOutput's ID. If the focused row is missing or is not a
        /// NetworkOutput, it returns -7000 instead.
        /// </summary>
        public override object GetSelectedRowId()
        {
            var networkOutput = this.FocusedRow as NetworkOutput;

            if (networkOutput != null)
                return networkOutput.ID;
            else
                return -7000;
        }

        /// <summary>
        /// Null input is ignored, and a non-NetworkOutput throws ArgumentException. Otherwise the
        /// entry with the same ID is replaced in place. For example, with IDs [3, 5, 8], an update
        /// with ID 5 finds index 1 and overwrites it. Single throws InvalidOperationException when
        /// no entry has that ID or more than one does.
        /// </summary>
        public override void UpdateSelectedRow(object data)
        {
            if (data == null) return;
            if (!(data is NetworkOutput)) throw new ArgumentException("Invalid param type", "data");
            var networkOutput = data as NetworkOutput;
            _networkOutputCollection[_networkOutputCollection.IndexOf(
                _networkOutputCollection.Single(ap => ap.ID == networkOutput.ID)
            )] = networkOutput;
        }

        /// <summary>
        /// Null fails the type test too, so null input throws ArgumentException here rather than
        /// being ignored.
        /// </summary>
        public override void AddRowAndSelectIt(object data)
        {
            if (!(data is NetworkOutput)) throw new ArgumentException("Invalid param type", "data");
            _networkOutputCollection.Add(data as NetworkOutput);
            // Focus moves to the last row after the add, the position a newly appended item takes
            // in the collection.
            MoveLast();
        }

        public override void RemoveSelectedRow()
        {
            // If the focused row is not a NetworkOutput, the cast yields null and null is what
            // gets passed to Remove.
            _networkOutputCollection.Remove(this.FocusedRow as NetworkOutput);
        }

        /// <summary>
        /// The row is kept but its State is changed. ResetBindings then makes the grid redraw so
        /// the new state becomes visible.
        /// </summary>
        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            NetworkOutput networkOutput = this.FocusedRow as NetworkOutput;
            networkOutput.State = EntityState.DeletedByAnotherUser;
            _networkOutputCollection.ResetBindings();
        }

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
        #endregion

        #region INetworkOutputListView members

        /// <summary>
        /// Hides the base property with a typed view of the same handler. The getter throws
        /// InvalidCastException if the stored handler does not implement
        /// INetworkOutputListViewEvents.
        /// </summary>
        public new INetworkOutputListViewEvents EventsHandler
        {
            get { return (INetworkOutputListViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        /// <summary>
        /// Each call wraps the array in a new collection and rebinds the grid. References to the
        /// previous collection stop affecting what the grid shows. A null array throws
        /// ArgumentNullException from ToList.
        /// </summary>
        public void FillControls(NetworkOutput[] networkOutputs)
        {
            _networkOutputCollection = new NetworkOutputCollection(networkOutputs.ToList());
            this.DataSource = _networkOutputCollection;
        }

        public void FillOutputs(IList<Output> outputs)
        {
            _outputRepository.DataSource = outputs;
        }

        public void FillFunctions(IList<Function> functions)
        {
            _functionRepository.DataSource = functions;
        }

        /// <summary>
        /// Forwards straight to the events handler through the typed property, so it is subject to
        /// that property's cast.
        /// </summary>
        public void OnTestCommand()
        {
            this.EventsHandler.OnTestCommand();
        }
        #endregion

        #region INetworkOutputListViewLocalizableElements members


        /// <summary>
        /// The caption properties from here on are read only by InitGridColumns when it builds the
        /// columns.
        /// </summary>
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
        
        #endregion
        #region IOutputAssignedListViewLocalizableElements members

        /// <summary>
        /// Both properties are plain storage: nothing in this view reads them.
        /// </summary>
        public string GridColumnParameterTypeCaption { get; set; }

        public string GridColumnParameterValueCaption { get; set; }

        #endregion
        #endregion
    }
}
