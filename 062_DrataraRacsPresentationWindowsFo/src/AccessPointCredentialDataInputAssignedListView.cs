/*
 * Lists the CredentialDataInput items already assigned, with add, assign and remove-assign buttons
 * on both a toolbar and a bar. The constructor hooks both add buttons to one handler that forwards
 * to EventsHandler. It also hooks cell styling that tints rows without a DeviceObjectID. Removal
 * takes two steps: GetSelectedRowsIds stores the selected items in _credentialDataInputToRemove,
 * and RemoveSelectedRow later deletes from the collection by the IDs of that stored list. Every
 * edit goes through the collection that FillControls binds as DataSource.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;
using Dratara.Application.Commands;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Services.Colors;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class AccessPointCredentialDataInputAssignedListView : AssignedListView, IAccessPointCredentialDataInputAssignedListView
    {
        #region Private Fields

        private CredentialDataInputCollection _credentialDataInputCollection;
        /// <summary>
        /// The selection stored by the latest GetSelectedRowsIds call. RemoveSelectedRow reads it,
        /// not the live grid selection.
        /// </summary>
        private List<CredentialDataInput> _credentialDataInputToRemove;
        private IContainer components;

        #endregion

        #region Public methods

        public AccessPointCredentialDataInputAssignedListView()
        {
            InitializeComponent();

            AddButtonVisibility = BarItemVisibility.Always;

            // The toolbar add button and the bar add item both run the same handler, so either one
            // raises OnAddButtonCommand.
            AssignedListControlToolbar.btnAdd.ItemClick += AddButtonCommand;
            barAdd.ItemClick += AddButtonCommand;

            gridView.RowCellStyle += CustomGrirdRowCellStyle;
        }

        /// <summary>
        /// Runs for every cell. Rows whose DeviceObjectID is null get the TarifaColor background.
        /// Rows that are currently selected are set back to Transparent, so they do not get the
        /// tint.
        /// </summary>
        private void CustomGrirdRowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            var credentialDataInput = gridView.GetRow(e.RowHandle) as CredentialDataInput;

            if (credentialDataInput != null)
            {

                if (credentialDataInput.DeviceObjectID == null)
                {
                    e.Appearance.BackColor = RacsSystemColors.GetFor(MiscColors.TarifaColor);
                    if (gridView.GetSelectedRows().Contains(e.RowHandle))
                    {
                        e.Appearance.BackColor = Color.Transparent;
                    }
                }
            }
        }

        protected override void InitGridColumns()
        { 
            // Columns bind by property name. The Name and Description captions come from
            // properties inherited from the base view.
            AddColumnToGrid(GridControlHelper.CreateColumn("ID", 1).Width(50));
            AddColumnToGrid(GridControlHelper.CreateColumn("Name", 2).Caption(GridColumnNameCaption).Width(300).Link(1043, "Name", "ID"));
            AddColumnToGrid(GridControlHelper.CreateColumn("Description", 3).Caption(GridColumnDescriptionCaption).Width(650));
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                // Command 3 drives both add buttons. Tag is set to true unless the state is
                // HiddenAndDisabled, so a disabled but visible state still counts as shown.
                case 3:
                    AssignedListControlToolbar.btnAdd.Enabled = IsEnabled(commandState);
                    AssignedListControlToolbar.btnAdd.Visibility = IsVisible(commandState);

                    barAdd.Enabled = IsEnabled(commandState);
                    barAdd.Visibility = IsVisible(commandState);
                    barAdd.Tag = commandState != CommandState.HiddenAndDisabled;

                    break;
                // Command 1038 drives the assign button, and 1058 below drives remove-assign. Both
                // follow the same enabled, visible and Tag pattern as command 3.
                case 1038:
                    AssignButtonEnabled = IsEnabled(commandState);
                    AssignButtonVisibility = IsVisible(commandState);
                    barAssign.Tag = commandState != CommandState.HiddenAndDisabled;
                    break;
                case 1058:
                    RemoveAssignButtonEnabled = IsEnabled(commandState);
                    RemoveAssignButtonVisibility = IsVisible(commandState);
                    barRemoveAssign.Tag = commandState != CommandState.HiddenAndDisabled;
                    break;
                // Code 1 is handled here on purpose, so it never reaches base.SetCommandState.
                case 1:
                    break;
                default:

                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        public override object GetSelectedRowId()
        {
            var credentialDataInput = FocusedRow as CredentialDataInput;
            if (credentialDataInput != null)
            {
                return credentialDataInput.ID;
            }
            // With no focused CredentialDataInput this returns -7000 rather than null.
            return -7000;
        }

        public override void UpdateSelectedRow(object data)
        {
            // A null argument is ignored without any error, while a non-null argument of the wrong
            // type throws.
            if (data == null)
            {
                return;
            }

            if (!(data is CredentialDataInput))
            {
                throw new ArgumentException("Invalid param type", "data");
            }

            var accessPointSLM = data as CredentialDataInput;

            // Single needs exactly one item with a matching ID. That item is replaced at its own
            // index, so the row keeps its place in the grid.
            _credentialDataInputCollection[_credentialDataInputCollection.IndexOf((from ap in _credentialDataInputCollection where ap.ID == accessPointSLM.ID select ap)
                .Single())] = accessPointSLM;
        }

        /// <summary>
        /// The argument must be a List&lt;CredentialDataInput&gt;, otherwise it is rejected. Each
        /// item is appended, then MoveLast moves focus to the last row. MoveLast runs even when the
        /// list is empty.
        /// </summary>
        public override void AddRowsAndSelectIt(object data)
        {
            if (!(data is List<CredentialDataInput>))
            {
                throw new ArgumentException("Invalid param type", "data");
            }

            foreach (var credentialDataInput in data as List<CredentialDataInput>)
            {
                _credentialDataInputCollection.Add(credentialDataInput);
            }

            MoveLast();
        }

        public override int[] GetSelectedRowsIds()
        {
            var selectedRowsHandles = gridView.GetSelectedRows();
            var selectedRowIds = new List<int>();
            // A new list is created on every call, so only the most recent selection is kept for
            // removal.
            _credentialDataInputToRemove = new List<CredentialDataInput>();
            foreach (int rowHandle in selectedRowsHandles)
            {
                var credentialDataInput = gridView.GetRow(rowHandle) as CredentialDataInput;
                _credentialDataInputToRemove.Add(credentialDataInput);
                selectedRowIds.Add(credentialDataInput.ID);
            }

            return selectedRowIds.ToArray();
        }

        public override void RemoveSelectedRow()
        {
            // Must follow GetSelectedRowsIds, because the field is only filled there. Items are
            // removed by ID, not by reference.
            foreach (var credentialDataInput in _credentialDataInputToRemove)
            {
                _credentialDataInputCollection.RemoveById(credentialDataInput.ID);
            }
        }

        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            (FocusedRow as CredentialDataInput).State = 4;

            // ResetBindings makes the grid reread the list, so the State change is shown.
            _credentialDataInputCollection.ResetBindings();
        }
        /// <summary>
        /// Gives a typed view of the handler held by the base class. The setter stores into the
        /// base, so both share one handler object.
        /// </summary>
        public IAccessPointCredentialDataInputAssignedListViewEvents EventsHandler
        {
            get
            {
                return (IAccessPointCredentialDataInputAssignedListViewEvents)base.EventsHandler;
            }

            set
            {
                base.EventsHandler = value;
            }
        }

        #endregion

        #region Public methods IAccessPointCredentialDataInputAssignedListView

        public void FillControls(CredentialDataInput[] credentialDataInputs)
        {
            // Builds a new collection from a copy of the array and binds it. Any stored removal
            // list still refers to items from the old data.
            _credentialDataInputCollection = new CredentialDataInputCollection(credentialDataInputs.ToList());
            DataSource = _credentialDataInputCollection;
        }

        #endregion

        #region Events

        public void OnTestCommand()
        {
            // When no handler is set, the ?. operator makes this do nothing.
            EventsHandler?.OnTestCommand();
        }

        public void OnAddButtonCommand()
        {
            EventsHandler?.OnAddButtonCommand();
        }

        /// <summary>
        /// Adapts the bar ItemClick signature to the parameterless OnAddButtonCommand.
        /// </summary>
        private void AddButtonCommand(object sender, ItemClickEventArgs e)
        {
            OnAddButtonCommand();
        }

        #endregion

        #region Design

        /// <summary>
        /// Disposes the container created in InitializeComponent before the base disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the components container that Dispose releases.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;

        }

        #endregion  
    }
}
