/*
 * Shows the virtual terminals assigned to an organization's key depositor in a grid, with ID,
 * name, access level and a wide captionless column. FillControls wraps the supplied array in a
 * collection and binds it as the grid's data source. The later edits (UpdateSelectedRow,
 * AddRowsAndSelectIt, RemoveSelectedRow and ShowSelectedRowInfoDeletedByAnotherUser) change that
 * same collection, so FillControls must run before them. Removal takes two calls:
 * GetSelectedRowsIds records the selected row objects in a field, then RemoveSelectedRow removes
 * exactly those objects. FillAccessLevels loads the items shown in the access-level column, and it
 * relies on InitGridColumns having already created that column's repository item.
 */
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using Dratara.Application.Commands;
using Dratara.Domain.Core.Entities;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.Common.Controls;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class OrganizationKeyDepositorVirtualTerminalAssignedListView : AssignedListView, IOrganizationKeyDepositorVirtualTerminalAssignedListView
    {
        /// <summary>
        /// The bound collection, replaced on each FillControls call.
        /// </summary>
        OrganizationKeyDepositorVirtualTerminalCollection _organizationKeyDepositorVirtualTerminalCollection;
        /// <summary>
        /// Created in InitGridColumns and shared with the AccessLevel column, so items added by
        /// FillAccessLevels appear in that column's cells.
        /// </summary>
        RepositoryItemImageComboBox _accessLevelRepositoryItem;
        /// <summary>
        /// Set by GetSelectedRowsIds and read by RemoveSelectedRow; it can hold null entries for
        /// selected rows that are not this entity type.
        /// </summary>
        List<OrganizationKeyDepositorVirtualTerminal> _organizationKeyDepositorVirtualTerminalToRemove;

        public OrganizationKeyDepositorVirtualTerminalAssignedListView()
        {
            InitializeComponent();
        }

        protected override void InitGridColumns()
        {
            // The second argument fixes column order, 1 through 4; dotted field names such as
            // "KeyDepositorVirtualTerminal.Name" bind through a nested property.
            AddColumnToGrid(GridControlHelper.CreateColumn("KeyDepositorVirtualTerminalID", 1).Width(50).Caption("ID"));
            AddColumnToGrid(GridControlHelper.CreateColumn("KeyDepositorVirtualTerminal.Name", 2).Width(300).Caption(GridColumnNameCaption));
            _accessLevelRepositoryItem = RepositoryItemHelper.CreateItemImageComboBox();
            // The image combo box maps the integer stored in AccessLevel to the caption of the
            // matching item.
            AddColumnToGrid(GridControlHelper.CreateColumn("AccessLevel", 3).Caption(GridColumnAccessLevelText).Width(150).RepositoryItem(_accessLevelRepositoryItem));
            AddColumnToGrid(GridControlHelper.CreateColumn("undefined", 4).Width(800).ShowCaption(false));
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case CommandIdentifier.SET_ASSIGNMENT:
                    AssignedListControlToolbar.btnAssign.Enabled = IsEnabled(commandState);
                    AssignedListControlToolbar.btnAssign.Visibility = IsVisible(commandState);
                    barAssign.Enabled = IsEnabled(commandState);
                    barAssign.Visibility = IsVisible(commandState);
                    // Tag records whether the state is anything other than Disabled, apart from
                    // the Enabled and Visibility settings.
                    barAssign.Tag = ((CommandState)commandState != CommandState.Disabled);
                    return;
                case CommandIdentifier.REMOVE_ASSIGNMENT:
                    AssignedListControlToolbar.btnRemoveAssign.Enabled = IsEnabled(commandState);
                    AssignedListControlToolbar.btnRemoveAssign.Visibility = IsVisible(commandState);
                    barRemoveAssign.Enabled = IsEnabled(commandState);
                    barRemoveAssign.Visibility = IsVisible(commandState);
                    barRemoveAssign.Tag = ((CommandState)commandState != CommandState.Disabled);
                    return;
                // Command code 1 is handled here by doing nothing, so it never reaches the base
                // class.
                case 1:
                    return;
                default:
                    // All other commands fall through to the base view's handling.
                    base.SetCommandState(command, commandState);
                    return;
            }
        }

        public override object GetSelectedRowId()
        {
            // Yields the focused entity's ID, or -7000 when no row is focused or the focused row
            // is another type.
            var organizationKeyDepositorVirtualTerminal = FocusedRow as OrganizationKeyDepositorVirtualTerminal;

            if (organizationKeyDepositorVirtualTerminal != null)
            {
                return organizationKeyDepositorVirtualTerminal.ID;
            }

            return -7000;
        }

        public override void UpdateSelectedRow(object data)
        {
            if (data == null)
            {
                return;
            }

            if (!(data is OrganizationKeyDepositorVirtualTerminal))
            {
                throw new System.ArgumentException("Invalid param type", nameof(data));
            }

            var KeyDepositorVirtualTerminal = (OrganizationKeyDepositorVirtualTerminal) data;

            // Matches on KeyDepositorVirtualTerminalID rather than ID and replaces the item in
            // place, so the grid shows the new object at the same position.
            _organizationKeyDepositorVirtualTerminalCollection[_organizationKeyDepositorVirtualTerminalCollection.IndexOf(_organizationKeyDepositorVirtualTerminalCollection.FirstOrDefault(ap => ap.KeyDepositorVirtualTerminalID == KeyDepositorVirtualTerminal.KeyDepositorVirtualTerminalID))] = KeyDepositorVirtualTerminal;
        }

        public override void AddRowsAndSelectIt(object data)
        {
            if (!(data is List<OrganizationKeyDepositorVirtualTerminal>))
            {
                throw new System.ArgumentException("Invalid param type", nameof(data));
            }

            // Items are appended in list order, so MoveLast focuses the last item of the supplied
            // list.
            foreach (var KeyDepositorVirtualTerminal in (List<OrganizationKeyDepositorVirtualTerminal>) data)
            {
                _organizationKeyDepositorVirtualTerminalCollection.Add(KeyDepositorVirtualTerminal);
            }

            MoveLast();
        }

        public override int[] GetSelectedRowsIds()
        {
            // GetSelectedRows returns grid row handles, which GetRow turns into the bound objects.
            var selectedIndexes = gridView.GetSelectedRows();
            var indexes = new List<int>();

            // Reset on every call, so RemoveSelectedRow acts only on the selection from the most
            // recent call.
            _organizationKeyDepositorVirtualTerminalToRemove = new List<OrganizationKeyDepositorVirtualTerminal>();

            foreach (var rowHandle in selectedIndexes)
            {
                var organizationKeyDepositorVirtualTerminal = gridView.GetRow(rowHandle) as OrganizationKeyDepositorVirtualTerminal;
                _organizationKeyDepositorVirtualTerminalToRemove.Add(organizationKeyDepositorVirtualTerminal);

                if (organizationKeyDepositorVirtualTerminal != null)
                {
                    // Only rows of this type give IDs; for example, three selected rows of which
                    // one is another type yield two IDs.
                    indexes.Add(organizationKeyDepositorVirtualTerminal.ID);
                }
            }

            return indexes.ToArray();
        }

        public override void RemoveSelectedRow()
        {
            // Removes the objects recorded by GetSelectedRowsIds rather than the current
            // selection, so that method must be called first.
            foreach (var organizationKeyDepositorVirtualTerminal in _organizationKeyDepositorVirtualTerminalToRemove)
            {
                _organizationKeyDepositorVirtualTerminalCollection.Remove(organizationKeyDepositorVirtualTerminal);
            }
        }

        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            var keyDepositorVirtualTerminal = FocusedRow as OrganizationKeyDepositorVirtualTerminal;
            // After the focused row's State is changed, ResetBindings makes the grid refresh every
            // row so the change is shown.
            if (keyDepositorVirtualTerminal != null)
                keyDepositorVirtualTerminal.State = 4;
            _organizationKeyDepositorVirtualTerminalCollection.ResetBindings();
        }

        public new IOrganizationKeyDepositorVirtualTerminalAssignedListViewEvents EventsHandler
        {
            // Casts whatever handler the base holds, so a handler of another type makes this
            // getter throw InvalidCastException.
            get { return (IOrganizationKeyDepositorVirtualTerminalAssignedListViewEvents) base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void FillControls(OrganizationKeyDepositorVirtualTerminal[] KeyDepositorVirtualTerminals)
        {
            // The collection is built from a new list made by ToList, so later adds and removes
            // never alter the caller's array.
            _organizationKeyDepositorVirtualTerminalCollection = new OrganizationKeyDepositorVirtualTerminalCollection(KeyDepositorVirtualTerminals.ToList());

            DataSource = _organizationKeyDepositorVirtualTerminalCollection;
        }

        public void FillAccessLevels(IList<ListItem> accessLevels)
        {
            // Clearing first makes repeated calls replace the items instead of appending to them.
            _accessLevelRepositoryItem.Items.Clear();

            foreach (var accessLevel in accessLevels)
            {
                // Each Value must parse as an int or int.Parse throws FormatException; that number
                // is matched against the AccessLevel cell, and Name is the text shown.
                _accessLevelRepositoryItem.Items.Add(new ImageComboBoxItem(accessLevel.Name, int.Parse(accessLevel.Value)));
            }
        }

        /// <summary>
        /// Read by InitGridColumns as the column caption, so it must be set before the columns are
        /// built.
        /// </summary>
        public string GridColumnAccessLevelText { get; set; }
    }
}
