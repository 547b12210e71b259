/*
 * Lists the AccessUserAsset rows held in a bound collection and lets callers add, update, flag and
 * remove rows as commands run. FillControls creates the collection that every later edit acts on.
 * Removal takes two steps: GetSelectedRowsIds records the selected objects in a field and returns
 * their IDs, then RemoveSelectedRow deletes the recorded rows, so the two calls must come in that
 * order. SetCommandState maps two command codes onto the assign and remove-assign buttons, ignores
 * code 1 and passes the rest to the base class.
 */
using Dratara.Application.Commands;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Entities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
    public class AccessUserPersonAccessUserAssetAssignedListView : AssignedListView, IAccessUserPersonAccessUserAssetAssignedListView
    {
        private AccessUserAssetCollection _accessUserAssetCollection;
        /// <summary>
        /// Filled by GetSelectedRowsIds and read by RemoveSelectedRow; it stays null until
        /// GetSelectedRowsIds is first called.
        /// </summary>
        private List<AccessUserAsset> _accessUserAssetObjectsToRemove;
        private IContainer components;

        public AccessUserPersonAccessUserAssetAssignedListView()
        {
            InitializeComponent();
        }

        protected override void InitGridColumns()
        {
            AddColumnToGrid(GridControlHelper.CreateColumn("ID").Width(50));
            // The Name column is made a link tied to command code 1028, passing the Name and ID
            // properties.
            AddColumnToGrid(GridControlHelper.CreateColumn("Name").Caption(GridColumnNameCaption).Width(300).Link((short)1028, nameof(AccessUserAsset.Name), nameof(AccessUserAsset.ID)));
            AddColumnToGrid(GridControlHelper.CreateColumn("Description").Caption(GridColumnDescriptionCaption).Width(650));
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case 1027:
                    AssignButtonEnabled = IsEnabled(commandState);
                    AssignButtonVisibility = IsVisible(commandState);
                    // The Tag records whether the command is accessible at all, separately from
                    // the enabled and visible flags.
                    barAssign.Tag = commandState != CommandState.NotAccessible;
                    break;
                case 1047:
                    RemoveAssignButtonEnabled = IsEnabled(commandState);
                    RemoveAssignButtonVisibility = IsVisible(commandState);
                    barRemoveAssign.Tag = commandState != CommandState.NotAccessible;
                    break;
                case 1:
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        public override object GetSelectedRowId()
        {
            AccessUserAsset row = FocusedRow as AccessUserAsset;

            // Falls back to -7000 when there is no focused row or the focused row is not an
            // AccessUserAsset.
            return row != null ? row.ID : -7000;
        }

        public override void UpdateSelectedRow(object data)
        {
            // Unlike the assign view, this view ignores null instead of rejecting it.
            if (data == null)
                return;

            if (!(data is AccessUserAsset))
                throw new ArgumentException("Invalid param type", nameof(data));

            AccessUserAsset accessUserAsset = data as AccessUserAsset;
            // Exactly one item must share the ID, or Single throws; that item is replaced at its
            // index.
            _accessUserAssetCollection[
                _accessUserAssetCollection.IndexOf(
                    _accessUserAssetCollection.Single(ap => ap.ID == accessUserAsset.ID))] = accessUserAsset;
        }

        public override void AddRowsAndSelectIt(object data)
        {
            // Only a List<AccessUserAsset> is accepted, so an array of assets throws here.
            if (!(data is List<AccessUserAsset>))
                throw new ArgumentException("Invalid param type", nameof(data));

            foreach (AccessUserAsset accessUserAsset in data as List<AccessUserAsset>)
                _accessUserAssetCollection.Add(accessUserAsset);

            // MoveLast runs even when the list is empty, and then focuses the last row that
            // already exists.
            MoveLast();
        }

        public override int[] GetSelectedRowsIds()
        {
            int[] selectedRows = gridView.GetSelectedRows();

            List<int> ids = new List<int>();
            // Each call replaces the previous list, so a later RemoveSelectedRow acts only on this
            // selection. For example, if handles 0 and 2 hold IDs 5 and 9, the result is [5, 9].
            _accessUserAssetObjectsToRemove = new List<AccessUserAsset>();
            foreach (int rowHandle in selectedRows)
            {
                AccessUserAsset accessUserAsset = (gridView.GetRow(rowHandle) as AccessUserAsset);
                _accessUserAssetObjectsToRemove.Add(accessUserAsset);
                ids.Add(accessUserAsset.ID);
            }

            return ids.ToArray();
        }

        public override void RemoveSelectedRow()
        {
            // Deletes each object recorded by the last GetSelectedRowsIds call, looking it up by
            // its ID.
            foreach (AccessUserAsset accessUserAsset in _accessUserAssetObjectsToRemove)
                _accessUserAssetCollection.RemoveById(accessUserAsset.ID);
        }

        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            (FocusedRow as AccessUserAsset).State = (byte)AccessUserAssetState.DeletedByAnotherUser;
            _accessUserAssetCollection.ResetBindings();
        }

        public new IAccessUserPersonAccessUserAssetAssignedListViewEvents EventsHandler
        {
            get { return (IAccessUserPersonAccessUserAssetAssignedListViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void FillControls(AccessUserAsset[] accessUserAssets)
        {
            _accessUserAssetCollection =
                new AccessUserAssetCollection(accessUserAssets.ToList());
            DataSource = _accessUserAssetCollection;
        }

        #region Command Implementation

        public void OnTestCommand()
        {
            // Forwards to the handler only when one is set.
            EventsHandler?.OnTestCommand();
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // The container comes from InitializeComponent and is disposed only when disposing
                // is true.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            this.AutoScaleMode = AutoScaleMode.Font;
        }
    }
}
