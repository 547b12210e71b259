/*
 * Shows an organization's access-user asset assignments in a DevExpress grid bound to an
 * OrganizationAccessUserAssetCollection, which FillControls sets up. InitGridColumns builds the
 * columns and creates the group and access-level image combo box editors. FillGroups and
 * FillAccessLevels then load those editors, so they need InitGridColumns to have run first, or the
 * editor fields are still null. Update, add and deleted-state calls all write into the bound
 * collection, so FillControls must run before them. Command codes 1027 and 1047 drive the assign
 * and remove buttons; code 1 is ignored; any other code goes to the base view.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Domain.Core.Entities;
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
    public class OrganizationAccessUserAssetAssignedListView : AssignedListView, IOrganizationAccessUserAssetAssignedListView
    {
        OrganizationAccessUserAssetCollection _organizationAccessUserAssetCollection;
        RepositoryItemImageComboBox _accessLevelRepositoryItem;
        /// <summary>
        /// Rebuilt on every GetSelectedRowsIds call, so it holds the rows behind the most recently
        /// returned IDs.
        /// </summary>
        List<OrganizationAccessUserAsset> _organizationAccessUserAssetToRemove;
        RepositoryItemImageComboBox _accessUserGroupRepositoryItem;
        System.ComponentModel.IContainer components;

        public OrganizationAccessUserAssetAssignedListView()
        {
            InitializeComponent();
        }

        protected override void InitGridColumns()
        {
            AddColumnToGrid(GridControlHelper.CreateColumn("AccessUserAssetID", ColumnByteFormat.ByteFormat2, false).Caption("ID").Width(50));
            AddColumnToGrid(GridControlHelper.CreateColumn("AssetUserName", ColumnByteFormat.ByteFormat3, false).Caption(GridColumnNameCaption).Width(300));

            // Created with no items; FillGroups adds them later, and each item's value is matched
            // against the row's GroupID to show a group name.
            _accessUserGroupRepositoryItem = RepositoryItemHelper.CreateItemImageComboBox(null);
            AddColumnToGrid(GridControlHelper.CreateColumn("GroupID", ColumnByteFormat.ByteFormat4, false)
                .Caption(GridColumnGroupNameCaption)
                .Width(300)
                .RepositoryItem(_accessUserGroupRepositoryItem));

            // Filled later by FillAccessLevels; cells show the item whose integer value equals the
            // row's AccessLevel.
            _accessLevelRepositoryItem = RepositoryItemHelper.CreateItemImageComboBox(null);
            AddColumnToGrid(GridControlHelper.CreateColumn("AccessLevel", ColumnByteFormat.ByteFormat4, false)
                .Caption(GridColumnAccessLevelText)
                .Width(150)
                .RepositoryItem(_accessLevelRepositoryItem));

            AddColumnToGrid(GridControlHelper.CreateColumn("undefined", ColumnByteFormat.ByteFormat5, false)
                .Width(800)
                .ShowCaption(false));
        }

        public string GridColumnAccessLevelText { get; set; }
        public string GridColumnGroupNameCaption { get; set; }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case 1027:
                    AssignButtonEnabled = IsEnabled(commandState);
                    AssignButtonVisibility = IsVisible(commandState);
                    // The Tag is true for any nonzero state, whether that state enables the
                    // button, shows it, or both.
                    barAssign.Tag = commandState != 0;
                    break;
                case 1047:
                    RemoveAssignButtonEnabled = IsEnabled(commandState);
                    RemoveAssignButtonVisibility = IsVisible(commandState);
                    barRemoveAssign.Tag = commandState != 0;
                    break;
                // Code 1 is swallowed here, so the base view never sees it.
                case 1:
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        public override object GetSelectedRowId()
        {
            var selectedData = FocusedRow as OrganizationAccessUserAsset;
            if (selectedData != null)
                return selectedData.ID;

            // -7000 is returned when no row is focused or the focused row is not an
            // OrganizationAccessUserAsset.
            return -7000;
        }

        public override void UpdateSelectedRow(object data)
        {
            if (data == null) return;
            if (!(data is OrganizationAccessUserAsset))
                throw new System.ArgumentException("Invalid param type", "data");

            var accessUserAsset = data as OrganizationAccessUserAsset;
            // Single throws unless exactly one row has the ID. The match is replaced at its own
            // index, so the row keeps its position. For example, with rows [ID 5, ID 9], data with
            // ID 9 replaces index 1.
            _organizationAccessUserAssetCollection[_organizationAccessUserAssetCollection.IndexOf(_organizationAccessUserAssetCollection.Single(ap => ap.ID == accessUserAsset.ID))] = accessUserAsset;
        }

        public override void AddRowsAndSelectIt(object data)
        {
            // A null argument also fails this test and throws.
            if (!(data is List<OrganizationAccessUserAsset>))
                throw new System.ArgumentException("Invalid param type", "data");

            foreach (var item in data as List<OrganizationAccessUserAsset>)
            {
                _organizationAccessUserAssetCollection.Add(item);
            }

            // Focus moves to the end of the grid, where the appended rows are.
            MoveLast();
        }

        public override int[] GetSelectedRowsIds()
        {
            // Returns grid row handles, not collection indexes; GetRow turns each handle into its
            // bound object.
            int[] selectedRows = gridView.GetSelectedRows();
            var ids = new List<int>();

            _organizationAccessUserAssetToRemove = new List<OrganizationAccessUserAsset>();

            foreach (var item in selectedRows)
            {
                var row = gridView.GetRow(item) as OrganizationAccessUserAsset;
                _organizationAccessUserAssetToRemove.Add(row);
                ids.Add(row.ID);
            }

            return ids.ToArray();
        }

        public override void RemoveSelectedRow()
        {
            gridView.DeleteSelectedRows();
        }

        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            (FocusedRow as OrganizationAccessUserAsset).State = 4;
            // ResetBindings makes the grid redraw so that the changed State shows up.
            _organizationAccessUserAssetCollection.ResetBindings();
        }

        public IOrganizationAccessUserAssetAssignedListViewEvents EventsHandler
        {
            // The cast throws if the base handler was set to an object that does not implement
            // this interface.
            get => (IOrganizationAccessUserAssetAssignedListViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }

        public void FillControls(OrganizationAccessUserAsset[] accessUserAssets)
        {
            // Each call builds a new collection from a copy of the array and rebinds the grid,
            // replacing all earlier rows and edits.
            _organizationAccessUserAssetCollection = new OrganizationAccessUserAssetCollection(accessUserAssets.ToList());
            DataSource = _organizationAccessUserAssetCollection;
        }

        public void FillAccessLevels(IList<ListItem> accessLevels)
        {
            // Clearing first keeps repeated calls from adding duplicate entries.
            _accessLevelRepositoryItem.Items.Clear();
            
            foreach (var accessLevel in accessLevels)
            {
                _accessLevelRepositoryItem.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(
                        accessLevel.Name,
                        int.Parse(accessLevel.Value)));
            }
        }

        public void FillGroups(IList<AccessUserGroup> accessUserGroups)
        {
            _accessUserGroupRepositoryItem.Items.Clear();
            
            foreach (var accessLevel in accessUserGroups)
            {
                _accessUserGroupRepositoryItem.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(
                        accessLevel.Name,
                        accessLevel.ID));
            }
        }

        public void OnTestCommand()
        {
            // With no handler attached, nothing happens.
            EventsHandler?.OnTestCommand();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Managed components are disposed only on an explicit Dispose, not during
                // finalization.
                components?.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
    }
}
