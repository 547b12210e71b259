/*
 * Lists the visitor-type access user persons assigned to an organization and keeps that list in
 * step with the presenter's add, update, delete and conflict operations. FillControls wraps the
 * supplied array in an OrganizationAccessUserPersonCollection that serves as the grid's data
 * source; every later change edits that collection directly. Deletion happens in two steps:
 * GetSelectedRowsIds records the selected rows and returns their IDs, and RemoveSelectedRow later
 * removes exactly those recorded rows. Group and access-level cells show names through combo
 * editors whose items come from FillGroups and FillAccessLevels. The LoadFromAD and
 * DeleteLoadFromAD command states drive the assign and remove-assign buttons.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Dratara.Application.Commands;
using Dratara.Domain.Core.Entities;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class OrganizationAccessUserVisitorAssignedListView : AssignedListView, IOrganizationAccessUserVisitorAssignedListView
    {
        /// <summary>
        /// Stays null until FillControls runs, so the row-editing methods need FillControls to be
        /// called first.
        /// </summary>
        private OrganizationAccessUserPersonCollection _organizationAccessUserVisitorCollection;
        private RepositoryItemImageComboBox _accessLevelRepositoryItem;
        /// <summary>
        /// Rows picked by the last GetSelectedRowsIds call, waiting for RemoveSelectedRow; it is
        /// null before the first call.
        /// </summary>
        private List<OrganizationAccessUserPerson> _organizationAccessUserPersonToRemove;
        private RepositoryItemImageComboBox _accessUserGroupRepositoryItem;
        private IContainer components;

        public OrganizationAccessUserVisitorAssignedListView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The two combo editors are created here rather than in the constructor, so FillGroups and
        /// FillAccessLevels work only after the grid columns have been initialized.
        /// </summary>
        protected override void InitGridColumns()
        {
            AddColumnToGrid(GridControlHelper.CreateColumn("AccessUserPersonID", 2).Caption("ID").Width(50));

            AddColumnToGrid(GridControlHelper
                .CreateColumn("AccessUserPersonName", 3)
                .Caption(GridColumnNameCaption)
                .Width(300));
            // GroupID holds an ID; the combo turns it into the group name using the items added by
            // FillGroups.
            _accessUserGroupRepositoryItem = RepositoryItemHelper.CreateItemImageComboBox(null);
            AddColumnToGrid(GridControlHelper
                .CreateColumn("GroupID", 4)
                .Caption(GridColumnGroupNameCaption)
                .Width(300)
                .RepositoryItem(_accessUserGroupRepositoryItem));

            _accessLevelRepositoryItem = RepositoryItemHelper.CreateItemImageComboBox(null);
            AddColumnToGrid(GridControlHelper
                .CreateColumn("AccessLevel", 4)
                .Caption(GridColumnAccessLevelText)
                .Width(150)
                .RepositoryItem(_accessLevelRepositoryItem));

            // Wide column with no caption, placed after the data columns.
            AddColumnToGrid(GridControlHelper.CreateColumn("undefined", 5)
                .Width(800)
                .ShowCaption(false));
        }

        /// <summary>
        /// Overridden empty so the base class loads no images for this list.
        /// </summary>
        protected override void LoadImages()
        {
        }

        /// <summary>
        /// LoadFromAD sets the assign button and DeleteLoadFromAD sets the remove-assign button.
        /// Test is dropped, and every other command falls through to the base handler.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case ViewCommands.LoadFromAD:
                    AssignButtonEnabled = IsEnabled(commandState);
                    AssignButtonVisibility = IsVisible(commandState);

                    // The Tag records whether the button is shown at all. It is true for any state
                    // except Hidden, even a disabled one.
                    barAssign.Tag = commandState != CommandState.Hidden;
                    break;
                case ViewCommands.DeleteLoadFromAD:
                    RemoveAssignButtonEnabled = IsEnabled(commandState);
                    RemoveAssignButtonVisibility = IsVisible(commandState);

                    barRemoveAssign.Tag = commandState != CommandState.Hidden;
                    break;
                case ViewCommands.Test:
                    return;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        /// <summary>
        /// Returns the ID of the focused row, or -7000 when no row is focused or the row is not an
        /// OrganizationAccessUserPerson.
        /// </summary>
        public override object GetSelectedRowId()
        {
            if (FocusedRow is OrganizationAccessUserPerson accessUserVisitor)
                return accessUserVisitor.ID;

            return -7000;
        }

        /// <summary>
        /// A null argument is ignored. Any other type throws ArgumentException.
        /// </summary>
        public override void UpdateSelectedRow(object data)
        {
            if (data == null)
                return;

            if (!(data is OrganizationAccessUserPerson))
                throw new ArgumentException("Invalid param type", nameof(data));

            var accessUserVisitor = data as OrganizationAccessUserPerson;
            // Finds the single row with the same ID and writes the new object into its slot, so
            // the grid position is kept. Single throws if no row or more than one row has that ID.
            _organizationAccessUserVisitorCollection[
                    _organizationAccessUserVisitorCollection.IndexOf(
                        _organizationAccessUserVisitorCollection.Single(ap =>
                            ap.ID == accessUserVisitor.ID)
                    )]
                = accessUserVisitor;
        }

        /// <summary>
        /// Only a List&lt;OrganizationAccessUserPerson&gt; is accepted; null fails the type test
        /// and also throws ArgumentException.
        /// </summary>
        public override void AddRowsAndSelectIt(object data)
        {
            if (!(data is List<OrganizationAccessUserPerson>))
                throw new ArgumentException("Invalid param type", nameof(data));

            var accessUserVisitorList = data as List<OrganizationAccessUserPerson>;
            foreach (var accessUserVisitor in accessUserVisitorList)
            {
                _organizationAccessUserVisitorCollection.Add(accessUserVisitor);
            }

            // After appending, the last row is selected, which is the last item of the added list.
            MoveLast();
        }

        /// <summary>
        /// Rows are read by their grid handles, so the result follows the current sort. For
        /// example, two selected rows with IDs 5 and 9 give [5, 9] in the order GetSelectedRows
        /// returns them.
        /// </summary>
        public override int[] GetSelectedRowsIds()
        {
            var selectedRowsArray = gridView.GetSelectedRows();

            var resultList = new List<int>();
            // The removal list is replaced on each call, so RemoveSelectedRow acts on the latest
            // selection only.
            _organizationAccessUserPersonToRemove = new List<OrganizationAccessUserPerson>();
            foreach (var index in selectedRowsArray)
            {
                var accessUserVisitor = gridView.GetRow(index) as OrganizationAccessUserPerson;
                _organizationAccessUserPersonToRemove.Add(accessUserVisitor);
                resultList.Add(accessUserVisitor.ID);
            }

            return resultList.ToArray();
        }


        /// <summary>
        /// Removes the objects recorded by the last GetSelectedRowsIds call, not the current grid
        /// selection, so that call must come first.
        /// </summary>
        public override void RemoveSelectedRow()
        {
            foreach (var accessUserVisitor in _organizationAccessUserPersonToRemove)
            {
                _organizationAccessUserVisitorCollection.Remove(accessUserVisitor);
            }
        }

        /// <summary>
        /// Marks the focused row as deleted by another user by setting its State byte.
        /// ResetBindings then makes the grid redraw, because changing a property on an item does
        /// not refresh the binding by itself.
        /// </summary>
        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            (FocusedRow as OrganizationAccessUserPerson).State =
                (byte) OrganizationAccessUserPerson.States.InformationDeletedByAnotherUser;
            _organizationAccessUserVisitorCollection.ResetBindings();
        }

        public new IOrganizationAccessUserVisitorAssignedListViewEvents EventsHandler
        {
            set => base.EventsHandler = value;
            get => (IOrganizationAccessUserVisitorAssignedListViewEvents)base.EventsHandler;
        }

        /// <summary>
        /// The array is copied into a list inside a new collection, so rows added or removed later
        /// do not change the caller's array.
        /// </summary>
        public void FillControls(OrganizationAccessUserPerson[] accessUserVisitors)
        {
            _organizationAccessUserVisitorCollection =
                new OrganizationAccessUserPersonCollection(accessUserVisitors.ToList());
            DataSource = _organizationAccessUserVisitorCollection;
        }

        /// <summary>
        /// Rebuilds the access-level items from scratch. Each Value must parse as an int, or
        /// int.Parse throws FormatException partway through and leaves the items partly filled.
        /// </summary>
        public void FillAccessLevels(IList<ListItem> accessLevels)
        {
            _accessLevelRepositoryItem.Items.Clear();
            foreach (var accessLevel in accessLevels)
            {
                _accessLevelRepositoryItem.Items.Add(new ImageComboBoxItem(accessLevel.Name,int.Parse(accessLevel.Value)));
            }
        }

        /// <summary>
        /// Rebuilds the group items, using each group's ID as the value so that it matches the
        /// GroupID cell.
        /// </summary>
        public void FillGroups(IList<AccessUserGroup> accessUserGroups)
        {
            _accessUserGroupRepositoryItem.Items.Clear();
            foreach (var accessUserGroup in accessUserGroups)
            {
                _accessUserGroupRepositoryItem.Items.Add(new ImageComboBoxItem(accessUserGroup.Name,accessUserGroup.ID));
            }
        }

        public string GridColumnGroupNameCaption { get; set; }
        public string GridColumnAccessLevelText { get; set; }

        public void OnTestCommand()
        {
            EventsHandler?.OnTestCommand();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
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
