/*
 * Shows network input records in a grid and feeds the grid from a NetworkInputCollection.
 * InitGridColumns builds the columns and the two lookup editors. FillControls binds the records,
 * and FillInputs and FillFunctions supply the lookup lists. So InitGridColumns must run before the
 * fill methods, and FillControls before any row operation. The row methods edit the shared
 * collection, using the grid's focused row as the target. SetCommandState maps the add, edit and
 * delete commands onto matching toolbar buttons and bar items.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.Utils;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Application.Commands;
using Dratara.Domain.Core;
using DevExpress.XtraEditors.Repository;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using DevExpress.XtraBars;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class NetworkInputListView : ListView, INetworkInputListView
    {
        /// <summary>
        /// These command codes are matched in SetCommandState. Any other code is passed to the base
        /// view, except the test code, which is handled here by doing nothing.
        /// </summary>
        private const int NetworkInputAddCommandCode = 1124;
        private const int NetworkInputEditCommandCode = 1125;
        private const int NetworkInputDeleteCommandCode = 1126;
        private const int NetworkInputTestCommandCode = 1;

        /// <summary>
        /// Stays null until FillControls runs. Each row method dereferences it.
        /// </summary>
        private NetworkInputCollection _networkInputCollection;

        /// <summary>
        /// Created in InitGridColumns, with no data until FillInputs or FillFunctions assigns a
        /// source.
        /// </summary>
        private RepositoryItemLookUpEdit _inputRepositoryItem;
        private RepositoryItemLookUpEdit _functionRepositoryItem;

        public NetworkInputListView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The caption properties are read when each column is built, so they must be set before
        /// this runs, or the headers get null captions. InputID is bound twice. Column 1 shows the
        /// raw ID, and column 2 shows the input name through the lookup editor keyed by ID.
        /// </summary>
        protected override void InitGridColumns()
        {
            // A 60-pixel header row leaves room for the wrapped headers of the narrow 100-wide
            // columns below.
            base.SetColumnPanelRowHeight(60);

            base.AddColumnToGrid(GridControlHelper.CreateColumn("InputID", 1)
                    .Caption("ID")
                    .Width(50));
            base.AddColumnToGrid(GridControlHelper.CreateColumn("InputName", 1).Visible(false));

            // The lookup stores the ID and displays Name. Its dropdown shows ID and Name side by
            // side at widths 20 and 80.
            _inputRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit("Name", "ID")
                .AddColumn("ID", "ID", 20)
                .AddColumn("Name", GridColumnInputRepositoryItemNameCaption, 80);

            base.AddColumnToGrid(GridControlHelper.CreateColumn("InputID", 2)
                    .Caption(GridColumnInputCaption)
                    .Width(200)
                    .RepositoryItem(_inputRepositoryItem)
                    .Link(1049, "InputName", "InputID"));

            // The lookup stores Code and displays CodeAndName, as one dropdown column with no
            // header.
            _functionRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit("CodeAndName", "Code")
                .AddColumn("CodeAndName", "")
                .ShowHeader(false);
            
            base.AddColumnToGrid(GridControlHelper.CreateColumn("FunctionCode", 3)
                .Caption(GridColumnFunctionCaption)
                .Width(200)
                .RepositoryItem(_functionRepositoryItem));

            base.AddColumnToGrid(GridControlHelper.CreateColumn("AuthenticationRequired", 4)
                .Caption(GridColumnAuthenticationRequiredCaption)
                .HeaderHAlignment(HorzAlignment.Center)
                .Width(100)
                .HeaderWordWrap(WordWrap.Wrap));

            base.AddColumnToGrid(GridControlHelper.CreateColumn("CheckAuthorizationForAccessPoint", 5)
                .Caption(GridColumnCheckAuthorizationForAccessPointCaption)
                .HeaderHAlignment(HorzAlignment.Center)
                .Width(100)
                .HeaderWordWrap(WordWrap.Wrap));

            base.AddColumnToGrid(GridControlHelper.CreateColumn("CheckAuthorizationForObject", 6)
                .Caption(GridColumnCheckAuthorizationForObjectCaption)
                .HeaderHAlignment(HorzAlignment.Center)
                .Width(100)
                .HeaderWordWrap(WordWrap.Wrap));

            base.AddColumnToGrid(GridControlHelper.CreateColumn("CheckAuthorizationForFunctionParameter", 7)
                .Caption(GridColumnCheckAuthorizationForFunctionParameterCaption)
                .HeaderHAlignment(HorzAlignment.Center)
                .Width(100)
                .HeaderWordWrap(WordWrap.Wrap));

            base.AddColumnToGrid(GridControlHelper.CreateColumn("InputDescription", 8)
                .Caption(GridColumnDescriptionCaption)
                .HeaderHAlignment(HorzAlignment.Center)
                .Width(100)
                .HeaderWordWrap(WordWrap.Wrap));
        }

        #region INetworkInputListView Members

        /// <summary>
        /// Each of add, edit and delete is updated only when the base's matching visibility is
        /// Always, so buttons hidden by the view stay untouched. The toolbar button and the bar
        /// item both take Enabled and Visibility from the same commandState. The bar item's Tag
        /// records whether the state is nonzero.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case NetworkInputAddCommandCode:
                    if (base.AddButtonVisibility == BarItemVisibility.Always)
                    {
                        ListControlToolbar.btnAdd.Enabled = base.IsEnabled(commandState);
                        ListControlToolbar.btnAdd.Visibility = IsVisible(commandState);
                        barAdd.Enabled = base.IsEnabled(commandState);
                        barAdd.Visibility = IsVisible(commandState);
                        barAdd.Tag = commandState != 0;
                    }
                    break;
                case NetworkInputEditCommandCode:
                    if (base.EditButtonVisibility == BarItemVisibility.Always)
                    {
                        ListControlToolbar.btnEdit.Enabled = base.IsEnabled(commandState);
                        ListControlToolbar.btnEdit.Visibility = IsVisible(commandState);
                        barEdit.Enabled = base.IsEnabled(commandState);
                        barEdit.Visibility = IsVisible(commandState);
                        barEdit.Tag = commandState != 0;
                    }
                    break;
                case NetworkInputDeleteCommandCode:
                    if (base.DeleteButtonVisibility == BarItemVisibility.Always)
                    {
                        ListControlToolbar.btnDelete.Enabled = base.IsEnabled(commandState);
                        ListControlToolbar.btnDelete.Visibility = IsVisible(commandState);
                        barDelete.Enabled = base.IsEnabled(commandState);
                        barDelete.Visibility = IsVisible(commandState);
                        barDelete.Tag = commandState != 0;
                    }
                    // Delete-all has no command code of its own and follows the delete command's
                    // state.
                    if (base.DeleteAllButtonVisibility == BarItemVisibility.Always)
                    {
                        ListControlToolbar.btnDeleteAll.Enabled = base.IsEnabled(commandState);
                        ListControlToolbar.btnDeleteAll.Visibility = IsVisible(commandState);
                        barDeleteAll.Enabled = base.IsEnabled(commandState);
                        barDeleteAll.Visibility = IsVisible(commandState);
                        barDeleteAll.Tag = commandState != 0;
                    }
                    break;
                // The test command is consumed here, so the base handler never sees it.
                case NetworkInputTestCommandCode:
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        /// <summary>
        /// Returns the focused NetworkInput's ID. It returns -7000 when no row is focused or the
        /// focused row is not a NetworkInput.
        /// </summary>
        public override Object GetSelectedRowId()
        {
            var networkInput = FocusedRow as NetworkInput;
            return networkInput != null ? networkInput.ID : -7000;
        }

        /// <summary>
        /// A null argument is ignored, but any other non-NetworkInput throws. The stored item with
        /// the same ID is replaced in place at its index. Single throws InvalidOperationException
        /// if no item, or more than one item, has that ID.
        /// </summary>
        public override void UpdateSelectedRow(Object data)
        {
            if (data == null) return;

            if (!(data is NetworkInput))
                throw new ArgumentException("Invalid param type", "data");

            var networkInput = data as NetworkInput;
            _networkInputCollection[_networkInputCollection.IndexOf(
                _networkInputCollection.Single(ap => ap.ID == networkInput.ID))] = networkInput;
        }

        /// <summary>
        /// Unlike UpdateSelectedRow, null is rejected, because "null is NetworkInput" is false.
        /// MoveLast runs after Add so that focus moves to the last row, where the appended item is
        /// expected.
        /// </summary>
        public override void AddRowAndSelectIt(Object data)
        {
            if (!(data is NetworkInput))
                throw new ArgumentException("Invalid param type", "data");

            _networkInputCollection.Add(data as NetworkInput);
            MoveLast();
        }

        public override void RemoveSelectedRow()
        {
            // The focused row is removed by reference from the bound collection.
            _networkInputCollection.Remove(FocusedRow as NetworkInput);
        }

        /// <summary>
        /// Only the State byte changes, so ResetBindings is called to make the bound grid re-read
        /// the collection and show the new state.
        /// </summary>
        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            var networkInput = FocusedRow as NetworkInput;
            networkInput.State = (Byte)EntityState.DeletedByAnotherUser;
            _networkInputCollection.ResetBindings();
        }

        /// <summary>
        /// Hides the base property with a typed version. The getter casts, so a base handler that
        /// does not implement INetworkInputListViewEvents throws InvalidCastException.
        /// </summary>
        public new INetworkInputListViewEvents EventsHandler
        {
            get { return (INetworkInputListViewEvents) base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        #endregion

        #region INetworkInputListView

        /// <summary>
        /// Copies the array into a new list and collection, replacing any earlier one as the data
        /// source. A null array throws ArgumentNullException from ToList.
        /// </summary>
        public void FillControls(NetworkInput[] NetworkInputs)
        {
            _networkInputCollection = new NetworkInputCollection(NetworkInputs.ToList());
            DataSource = _networkInputCollection;
        }

        /// <summary>
        /// Depends on _inputRepositoryItem, which InitGridColumns creates, so that method must have
        /// run first.
        /// </summary>
        public void FillInputs(IList<Input> inputs)
        {
            _inputRepositoryItem.DataSource = inputs;
        }

        /// <summary>
        /// Depends on _functionRepositoryItem, which InitGridColumns creates, so that method must
        /// have run first.
        /// </summary>
        public void FillFunctions(IList<Function> functions)
        {
            _functionRepositoryItem.DataSource = functions;
        }

        #endregion

        /// <summary>
        /// Forwards through the typed EventsHandler getter, so it needs a handler of the events
        /// interface to be set.
        /// </summary>
        public void OnTestCommand()
        {
            EventsHandler.OnTestCommand();
        }

        #region IInputAssignedListViewLocalizableElements Members

        /// <summary>
        /// Each caption is captured once, when InitGridColumns builds its column. Changing a
        /// caption afterwards does not update an existing header.
        /// </summary>
        public string GridColumnInputCaption
        {
            get;
            set;
        }

        public string GridColumnInputRepositoryItemNameCaption
        {
            get;
            set;
        }

        public string GridColumnFunctionCaption
        {
            get;
            set;
        }

        public string GridColumnFunctionRepositoryItemNameCaption
        {
            get;
            set;
        }

        public string GridColumnFunctionRepositoryItemNameCode
        {
            get;
            set;
        }

        public string GridColumnRaiseEventsCaption
        {
            get;
            set;
        }

        public string GridColumnCheckAuthorizationForAccessPointCaption
        {
            get;
            set;
        }

        public string GridColumnAuthenticationRequiredCaption
        {
            get;
            set;
        }

        public string GridColumnCheckAuthorizationForFunctionParameterCaption
        {
            get;
            set;
        }

        public string GridColumnCheckAuthorizationForObjectCaption
        {
            get;
            set;
        }

        public string GridColumnParameterTypeCaption
        {
            get;
            set;
        }

        public string GridColumnParameterValueCaption
        {
            get;
            set;
        }

        public string GridColumnLogicFunctionCaption { get; set; }

        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only on explicit disposal, then always lets the base
            // view release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }

        #endregion

        #endregion
    }
}
