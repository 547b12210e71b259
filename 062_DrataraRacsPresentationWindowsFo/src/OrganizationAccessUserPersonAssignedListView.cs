/*
 * Shows a grid of person access assignments for an organization, built on AssignedListView.
 * InitGridColumns adds the columns; the group and access-level columns use image combo boxes that
 * turn stored IDs into display names once FillGroups and FillAccessLevels load their items.
 * FillControls binds a new collection as the grid's DataSource, and the add, update and remove
 * methods then edit that collection. Removal takes two calls: GetSelectedRowsIds records the
 * selected records, and RemoveSelectedRow later removes exactly those. FillControls must run
 * before any row-editing method, and InitGridColumns before the two Fill methods that load combo
 * items.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Layout;
using Dratara.Application.Commands;
using Dratara.Domain.Core.Entities;
using Dratara.Presentation.Utils;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Entities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class OrganizationAccessUserPersonAssignedListView : AssignedListView, IOrganizationAccessUserPersonAssignedListView
    {
        /// <summary>
        /// The bound list of records; it stays null until FillControls runs, and each call to it
        /// replaces the list.
        /// </summary>
        private OrganizationAccessUserPersonCollection _organizationAccessUserPersonCollection;
        private RepositoryItemImageComboBox _accessLevelRepositoryItem;
        /// <summary>
        /// Snapshot of records taken by GetSelectedRowsIds and used by RemoveSelectedRow; it stays
        /// null until the first GetSelectedRowsIds call.
        /// </summary>
        private List<OrganizationAccessUserPerson> _organizationAccessUserPersonToRemove;
        private RepositoryItemImageComboBox _accessUserGroupRepositoryItem;

        public string GridColumnGroupNameCaption { get; set; }
        public string GridColumnAccessLevelCaption { get; set; }

        public OrganizationAccessUserPersonAssignedListView()
        {
            InitializeComponent();
        }

        protected override void InitGridColumns()
        {
            base.AddColumnToGrid(GridControlHelper.CreateColumn("AccessUserPersonID", 2, false, 0, "", -1)
                                     .Caption("ID")
                                     .Width(50));

            base.AddColumnToGrid(GridControlHelper.CreateColumn("AccessUserPersonName", 3, false, 0, "", -1)
                                     .Caption(GridColumnNameCaption)
                                     .Width(300));

            _accessUserGroupRepositoryItem = RepositoryItemHelper.CreateItemImageComboBox();
            // The grid stores GroupID, and the combo shows the group whose item value equals that
            // ID; it has no items until FillGroups runs.
            base.AddColumnToGrid(GridControlHelper.CreateColumn("GroupID", 4, false, 0, "", -1)
                                     .Caption(GridColumnGroupNameCaption)
                                     .RepositoryItem(_accessUserGroupRepositoryItem)
                                     .Width(300));

            _accessLevelRepositoryItem = RepositoryItemHelper.CreateItemImageComboBox();

            // Same lookup for the access level: the stored integer is shown as the matching item's
            // name, loaded by FillAccessLevels.
            base.AddColumnToGrid(GridControlHelper.CreateColumn("AccessLevel", 5, false, 0, "", -1)
                                     .Caption(GridColumnAccessLevelCaption)
                                     .RepositoryItem(_accessLevelRepositoryItem
                                                   )
                                     .Width(150));

            base.AddColumnToGrid(GridControlHelper.CreateColumn("undefined", 6, false, 0, "", -1)
                                     .ShowCaption(false)
                                     .Width(800));
        }

        /// <summary>
        /// Assign and RemovAssign set the enabled and visible state of their bar buttons and store
        /// in the button Tag whether the state is anything other than Disabled. Code 1 is ignored,
        /// and every other code goes to the base class.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case CommandCodes.Assign:
                    {
                        AssignButtonEnabled = IsEnabled(commandState);
                        AssignButtonVisibility = IsVisible(commandState);
                        barAssign.Tag = commandState != CommandState.Disabled;
                        break;
                    }

                case CommandCodes.RemovAssign:
                    {
                        RemoveAssignButtonEnabled = IsEnabled(commandState);
                        RemoveAssignButtonVisibility = IsVisible(commandState);
                        barRemoveAssign.Tag = commandState != CommandState.Disabled;
                        break;
                    }

                // Command code 1 stops here and is never passed to the base class.
                case 1:
                    break;

                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        public override object GetSelectedRowId()
        {
            // Only a focused OrganizationAccessUserPerson yields a real ID; no focused row or a
            // row of another type gives -7000.
            var accessUserPerson = FocusedRow as OrganizationAccessUserPerson;
            if (accessUserPerson != null)
                return accessUserPerson.ID;

            return -7000; //negative entity ID means the entity is new
        }

        public override void UpdateSelectedRow(object data)
        {
            // A null argument is ignored, and any other type throws.
            if (data == null) return;
            if (!(data is OrganizationAccessUserPerson)) throw new ArgumentException("Invalid param type", "data");

            var accessUserPerson = (OrganizationAccessUserPerson)data;
            // Finds the stored record with the same ID and puts the new object at its index, so
            // the row keeps its position. Single throws if no record or more than one record has
            // that ID.
            _organizationAccessUserPersonCollection[_organizationAccessUserPersonCollection.IndexOf(_organizationAccessUserPersonCollection.Single(ap => ap.ID == accessUserPerson.ID))] = accessUserPerson;
        }

        public IOrganizationAccessUserPersonAssignedListViewEvents EventsHandler
        {
            get { return (IOrganizationAccessUserPersonAssignedListViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void FillControls(OrganizationAccessUserPerson[] accessUserPersons)
        {
            // The array is copied into a new list, so later edits to the caller's array do not
            // reach the grid.
            _organizationAccessUserPersonCollection = new OrganizationAccessUserPersonCollection(accessUserPersons.ToList());

            DataSource = _organizationAccessUserPersonCollection;
        }

        public void FillGroups(IList<AccessUserGroup> accessUserGroups)
        {
            _accessUserGroupRepositoryItem.Items.Clear();
            foreach (AccessUserGroup accessUserGroup in accessUserGroups)
            {
                // Each item shows the group name and stores the group ID as its value; -1 gives no
                // image.
                _accessUserGroupRepositoryItem.Items.Add(new ImageComboBoxItem(accessUserGroup.Name, accessUserGroup.ID, -1));
            }
        }

        public void FillAccessLevels(IList<ListItem> accessLevels)
        {
            _accessLevelRepositoryItem.Items.Clear();
            foreach (ListItem accessLevel in accessLevels)
            {
                // Value must be integer text, for example "2" becomes 2; any other text makes
                // int.Parse throw FormatException.
                _accessLevelRepositoryItem.Items.Add(new ImageComboBoxItem(accessLevel.Name, int.Parse(accessLevel.Value), -1));
            }
        }

        public override void AddRowsAndSelectIt(object data)
        {
            // Only a List<OrganizationAccessUserPerson> is accepted, so an array of the same
            // records throws. The records go to the end of the list, and MoveLast focuses the last
            // row.
            if (!(data is List<OrganizationAccessUserPerson>)) throw new ArgumentException("Invalid param type", "data");
            foreach (var accessUserPerson in data as List<OrganizationAccessUserPerson>)
            {
                _organizationAccessUserPersonCollection.Add(accessUserPerson);
            }
            MoveLast();
        }

        public override int[] GetSelectedRowsIds()
        {
            // GetSelectedRows returns row handles, and GetRow turns each handle into its bound
            // record.
            var selectedRowsIndex = gridView.GetSelectedRows();
            List<int> selectedRowsIds = new List<int>();
            // Each call replaces the removal snapshot, so only the latest selection is kept.
            _organizationAccessUserPersonToRemove = new List<OrganizationAccessUserPerson>();

            foreach (int selectedRow in selectedRowsIndex)
            {
                var accessUserPerson = gridView.GetRow(selectedRow) as OrganizationAccessUserPerson;
                _organizationAccessUserPersonToRemove.Add(accessUserPerson);
                selectedRowsIds.Add(accessUserPerson.ID);
            }
            return selectedRowsIds.ToArray();
        }

        public override void RemoveSelectedRow()
        {
            // Removes the records saved by the last GetSelectedRowsIds call, not the current
            // selection, so changes to the selection between the two calls have no effect.
            foreach (var accessUserPerson in _organizationAccessUserPersonToRemove)
            {
                _organizationAccessUserPersonCollection.Remove(accessUserPerson);
            }
        }

        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            (FocusedRow as OrganizationAccessUserPerson).State = EntityState.Deleted; //for refresh apropriate icon
            _organizationAccessUserPersonCollection.ResetBindings();
        }

        public void OnTestCommand()
        {
            // Does nothing when no handler is set. The property cast throws if the handler does
            // not implement IOrganizationAccessUserPersonAssignedListViewEvents.
            EventsHandler?.OnTestCommand();
        }
    }
}
