/*
 * Shows the assets assigned to an access user group in a grid and routes toolbar actions to the
 * events handler. FillControls must run first: it builds the collection that every row method then
 * edits and binds it as the grid's DataSource. Command states from the presenter turn the Add,
 * Assign and Remove buttons on or off. Removal takes two calls, GetSelectedRowsIds and then
 * RemoveSelectedRow, joined by a list of rows they share.
 */
using DevExpress.XtraBars;
using Dratara.Application.Commands;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Entities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class AccessUserGroupAccessUserAssetAssignedListView : AssignedListView, IAccessUserGroupAccessUserAssetAssignedListView
    {
        private AccessUserAssetCollection _accessUserAssetCollection;
        /// <summary>
        /// Set by GetSelectedRowsIds and read by RemoveSelectedRow, so removal acts on the rows
        /// picked when the ids were read, not on the current selection.
        /// </summary>
        private List<AccessUserAsset> _accessUserAssetToRemove;


        public AccessUserGroupAccessUserAssetAssignedListView()
        {            
            InitializeComponent();
            AddButtonVisibility = BarItemVisibility.Always;
            // The toolbar button and the bar item share one handler, so both raise the same add
            // command.
            AssignedListControlToolbar.btnAdd.ItemClick += AddAssetButtonClick;
            barAdd.ItemClick += AddAssetButtonClick;   
        }

        private void AddAssetButtonClick(object sender, ItemClickEventArgs e)
        {
            OnAddAssetCommand();
        }

        protected override void InitGridColumns()
        {
            AddColumnToGrid(GridControlHelper.CreateColumn("ID").Width(50));
            AddColumnToGrid(GridControlHelper.CreateColumn("Name").Caption(GridColumnNameCaption).Width(300).Link(1028, "Name", "ID"));
            AddColumnToGrid(GridControlHelper.CreateColumn("Description").Caption(GridColumnDescriptionCaption).Width(650));
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // Code 1 is ignored. Codes not handled here go to the base view.
            switch (command.CommandCode)
            {
                case 1076:
                    AddButtonEnabled = IsEnabled(commandState);
                    break;
                case 1027:
                    AssignButtonEnabled = IsEnabled(commandState);
                    AssignButtonVisibility = IsVisible(commandState);
                    // The Tag holds whether the item may be shown: true for any state other than
                    // Invisible.
                    barAssign.Tag = commandState != CommandState.Invisible;
                    break;
                case 1047:
                    RemoveAssignButtonEnabled = IsEnabled(commandState);
                    RemoveAssignButtonVisibility = IsVisible(commandState);
                    barRemoveAssign.Tag = commandState != CommandState.Invisible;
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
            // With no focused asset row this returns -7000 rather than null.
            return (FocusedRow as AccessUserAsset)?.ID ?? -7000;
        }

        public override void UpdateSelectedRow(object data)
        {
            // A null value is ignored without error. Any other type that is not an AccessUserAsset
            // throws.
            if (data == null)
                return;

            if (!(data is AccessUserAsset))
                throw new ArgumentException("Invalid param type", nameof(data));

            var accessUserAsset = data as AccessUserAsset;
            // Finds the row by ID and replaces it in place. Single throws if no row or more than
            // one row has that ID.
            _accessUserAssetCollection[_accessUserAssetCollection.IndexOf(_accessUserAssetCollection.Single(ap => ap.ID == accessUserAsset.ID))] = accessUserAsset;
        }

        public override void AddRowsAndSelectIt(object data)
        {
            if (!(data is List<AccessUserAsset>))
                throw new ArgumentException("Invalid param type", nameof(data));

            foreach (var accessUserAsset in data as List<AccessUserAsset>)
            {
                _accessUserAssetCollection.Add(accessUserAsset);
            }

            // Moves the grid to the last row, where Add places the new items.
            MoveLast();
        }

        public override int[] GetSelectedRowsIds()
        {
            var rows = gridView.GetSelectedRows();

            var accessUserAssetIds = new List<int>();
            // Every call replaces the stored list, so it always matches the ids returned by this
            // call.
            _accessUserAssetToRemove = new List<AccessUserAsset>();

            foreach (var row in rows)
            {
                var accessUserAsset = gridView.GetRow(row) as AccessUserAsset;
                _accessUserAssetToRemove.Add(accessUserAsset);
                accessUserAssetIds.Add(accessUserAsset.ID);
            }

            return accessUserAssetIds.ToArray();
        }

        public override void RemoveSelectedRow()
        {
            // Must follow GetSelectedRowsIds, which fills this list. Each asset is removed from
            // the collection by its ID.
            foreach(var accessUserAsset in _accessUserAssetToRemove)
            {
                _accessUserAssetCollection.RemoveById(accessUserAsset.ID);
            }
        }

        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            (this.FocusedRow as AccessUserAsset).State = 4;
            // Sets the focused row's State to 4, then calls ResetBindings so the grid shows the
            // changed row.
            _accessUserAssetCollection.ResetBindings();
        }

        public new IAccessUserGroupAccessUserAssetAssignedListViewEvents EventsHandler
        {
            // Exposes the base handler as the typed events interface, so the On* methods below can
            // call its extra members.
            get { return (IAccessUserGroupAccessUserAssetAssignedListViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void FillControls(AccessUserAsset[] accessUserAssets)
        {
            // Replaces the previous collection and rebinds the grid to it.
            _accessUserAssetCollection = new AccessUserAssetCollection(accessUserAssets.ToList());
            DataSource = _accessUserAssetCollection;
        }

        public void OnTestCommand()
        {
            EventsHandler?.OnTestCommand();
        }

        public void OnAddAssetCommand()
        {
            EventsHandler?.OnAddAssetCommand();
        }
    }
}
