/*
 * Lists the access credentials assigned to an access user asset and keeps the bound collection in
 * step with add, assign, update and remove actions. FillControls binds a new
 * AccessCredentialCollection; UpdateSelectedRow replaces an entry and AddRowsAndSelectIt appends
 * entries. Removal takes two calls: GetSelectedRowsIds stores the selected credentials and returns
 * their IDs, and RemoveSelectedRow later deletes the stored ones. Add clicks and the test command
 * go to the events handler only when one is set.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities.ValidationErrors;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Presentation.WindowsForms.Core.Filters;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Application.Views.Core.Validation;
using ListItem = Dratara.Domain.Core.Entities.ListItem;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class AccessUserAssetAccessCredentialAssignedListView : AssignedListView, IAccessUserAssetAccessCredentialAssignedListView
    {
        #region instance fields

        /// <summary>
        /// Created anew by FillControls; every row method below works on whichever instance is
        /// current.
        /// </summary>
        private AccessCredentialCollection _accessCredentialCollection;
        /// <summary>
        /// Written by GetSelectedRowsIds and read by RemoveSelectedRow, so removal uses the rows
        /// selected when the IDs were taken, not the current selection.
        /// </summary>
        private List<AccessCredential> _accessCredentialToRemove;

        /// <summary>
        /// Editor for the status column, created in InitGridColumns and given its items by
        /// FillCredentialDisabledList.
        /// </summary>
        private RepositoryItemImageComboBox _statusRepositoryItem;

        private System.ComponentModel.IContainer components;

        #endregion

        #region constructor

        public AccessUserAssetAccessCredentialAssignedListView()
        {
            InitializeComponent();
            // The add button is always shown. Both the toolbar button and the bar item call one
            // handler, so either click raises OnCredentialAddCommand.
            AddButtonVisibility = BarItemVisibility.Always;
            AssignedListControlToolbar.btnAdd.ItemClick += AddCredentialButtonClick;
            barAdd.ItemClick += AddCredentialButtonClick;
        }

        private void AddCredentialButtonClick(object sender, ItemClickEventArgs e)
        {
            OnCredentialAddCommand();
        }

        #endregion

        #region base overrides

        protected override void InitGridColumns()
        {
            // The repository item must exist before the Disable column uses it and before
            // FillCredentialDisabledList fills it, so this method has to run before that one.
            _statusRepositoryItem = RepositoryItemHelper.CreateItemImageComboBox(null);

            AddColumnToGrid(GridControlHelper.CreateColumn("ID", 1, false).Width(50));

            // The Name column carries a link to the AccessCredentialView command, using the Name
            // and ID fields.
            AddColumnToGrid(GridControlHelper.CreateColumn("Name", 2, false).Caption(GridColumnNameCaption).Link((short)Commands.AccessCredentialView, "Name", "ID").Width(300));
            AddColumnToGrid(GridControlHelper.CreateColumn("Disable", 3, false).HeaderHAlignment(DevExpress.Utils.HorzAlignment.Center).HeaderWordWrap(DevExpress.Utils.WordWrap.Wrap).Caption(GridColumnStatusCaption).Width(200).RepositoryItem(_statusRepositoryItem));
            AddColumnToGrid(GridControlHelper.CreateColumn("Description", 4, false).Caption(GridColumnDescriptionCaption).Width(450));
        }

        #endregion

        #region methods

        /// <summary>
        /// Clears all status items and adds one per list entry, pairing its Name with its Value
        /// parsed as an integer. For example, Value "1" becomes 1; a non-numeric Value makes
        /// int.Parse throw FormatException.
        /// </summary>
        public void FillCredentialDisabledList(IList<ListItem> listItems)
        {
            _statusRepositoryItem.Items.Clear();

            foreach (var item in listItems)
            {
                _statusRepositoryItem.Items.Add(new ImageComboBoxItem(item.Name, int.Parse(item.Value)));
            }
        }

        /// <summary>
        /// The assign and remove commands set both enabled state and visibility, and store in their
        /// bar item's Tag whether the state is not Hidden. The add command sets only enabled state,
        /// test does nothing, and all others go to the base view.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case (short)Commands.AccessCredentialAdd:
                    AddButtonEnabled = IsEnabled(commandState);
                    break;
                case (short)Commands.BuildingAddAssign:
                    AssignButtonEnabled = IsEnabled(commandState);
                    AssignButtonVisibility = IsVisible(commandState);
                    barAssign.Tag = commandState != CommandState.Hidden;
                    break;
                case (short)Commands.AccessUserAssetAccessCredentialRemove:
                    RemoveAssignButtonEnabled = IsEnabled(commandState);
                    RemoveAssignButtonVisibility = IsVisible(commandState);
                    barRemoveAssign.Tag = commandState != CommandState.Hidden;
                    break;
                case (short)Commands.Test:
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        /// <summary>
        /// Returns the focused credential's ID, or the fixed value -7000 when no AccessCredential
        /// row is focused.
        /// </summary>
        public override object GetSelectedRowId()
        {
            var row = FocusedRow as AccessCredential;
            return row != null ? row.ID : -7000;
        }

        /// <summary>
        /// A null argument is ignored. Otherwise, the stored credential with the same ID is
        /// replaced at its index, and Single throws unless exactly one item matches.
        /// </summary>
        public override void UpdateSelectedRow(object data)
        {
            if (data == null)
            {
                return;
            }

            if (!(data is AccessCredential))
            {
                throw new ArgumentException("Invalid param type", "data");
            }

            var accessCredential = data as AccessCredential;
            _accessCredentialCollection[_accessCredentialCollection.IndexOf(_accessCredentialCollection.Single(ap => ap.ID == accessCredential.ID))] = accessCredential;
        }

        /// <summary>
        /// Only a List&lt;AccessCredential&gt; is accepted; its items are appended in order and
        /// MoveLast then moves to the final row.
        /// </summary>
        public override void AddRowsAndSelectIt(object data)
        {
            if (!(data is List<AccessCredential>))
            {
                throw new ArgumentException("Invalid param type", "data");
            }

            foreach (var item in data as List<AccessCredential>)
            {
                _accessCredentialCollection.Add(item);
            }

            MoveLast();
        }

        /// <summary>
        /// Each call replaces the pending removal list, so a later RemoveSelectedRow acts on the
        /// most recent selection only.
        /// </summary>
        public override int[] GetSelectedRowsIds()
        {
            var selectedRows = gridView.GetSelectedRows();
            var ids = new List<int>();
            _accessCredentialToRemove = new List<AccessCredential>();

            foreach (var sel in selectedRows)
            {
                var row = gridView.GetRow(sel) as AccessCredential;
                _accessCredentialToRemove.Add(row);
                ids.Add(row.ID);
            }

            return ids.ToArray();
        }

        /// <summary>
        /// Depends on GetSelectedRowsIds having run first, since it deletes by ID the credentials
        /// that call stored.
        /// </summary>
        public override void RemoveSelectedRow()
        {
            foreach (var item in _accessCredentialToRemove)
            {
                _accessCredentialCollection.RemoveById(item.ID);
            }
        }

        /// <summary>
        /// Sets the focused credential's State to NotFound, then resets bindings so bound controls
        /// show the new state.
        /// </summary>
        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            (FocusedRow as AccessCredential).State = (byte)Domain.Common.Enums.BuildingState.NotFound;
            _accessCredentialCollection.ResetBindings();
        }

        #endregion

        public new IAccessUserAssetAccessCredentialAssignedListViewEvents EventsHandler
        {
            get { return (IAccessUserAssetAccessCredentialAssignedListViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void FillControls(AccessCredential[] accessCredentials)
        {
            _accessCredentialCollection = new AccessCredentialCollection(accessCredentials.ToList());
            DataSource = _accessCredentialCollection;
        }

        public void OnTestCommand()
        {
            if (EventsHandler != null)
                EventsHandler.OnTestCommand();
        }

        /// <summary>
        /// Called by both add clicks; nothing happens while no events handler is set.
        /// </summary>
        public void OnCredentialAddCommand()
        {
            if (EventsHandler != null)
                EventsHandler.OnCredentialAddCommand();
        }

        /// <summary>
        /// Header text read by InitGridColumns for the Disable column.
        /// </summary>
        public string GridColumnStatusCaption { get; set; }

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
            AutoScaleMode = AutoScaleMode.Font;
        }
    }
}
