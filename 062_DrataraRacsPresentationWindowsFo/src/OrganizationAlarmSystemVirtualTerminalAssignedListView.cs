/*
 * Shows the alarm system virtual terminals assigned to an organization in a grid, with an access
 * level column drawn through an image combo box. FillControls wraps the given array in a new bound
 * collection, and the other methods add, replace or remove items in that collection and call
 * ResetBindings where the grid must redraw. Removal takes two calls in order: GetSelectedRowsIds
 * records the selected rows, then RemoveSelectedRow removes exactly those rows. FillAccessLevels
 * only works after InitGridColumns has created the combo item.
 */
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Base;
using Dratara.Application.Commands;
using Dratara.Domain.Core.Entities;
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
    public class OrganizationAlarmSystemVirtualTerminalAssignedListView : AssignedListView, IOrganizationAlarmSystemVirtualTerminalAssignedListView
    {
        public OrganizationAlarmSystemVirtualTerminalAssignedListView()
            : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Bound collection behind the grid, replaced on each FillControls call; every row method
        /// here works on it.
        /// </summary>
        OrganizationAlarmSystemVirtualTerminalCollection _organizationAlarmSystemVirtualTerminalCollection;
        /// <summary>
        /// Created in InitGridColumns and filled later by FillAccessLevels, so the AccessLevel
        /// cells show item names for the stored integer values.
        /// </summary>
        DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox _accessLevelRepositoryItem;

        protected override void InitGridColumns()
        {
            AddColumnToGrid(GridControlHelper.CreateColumn("AlarmSystemVirtualTerminalID", 2).Caption("ID").Width(50));
            AddColumnToGrid(GridControlHelper.CreateColumn("AlarmSystemVirtualTerminal.Name", 3).Caption(GridColumnNameCaption).Width(300));

            _accessLevelRepositoryItem = RepositoryItemHelper.CreateItemImageComboBox();
            // GridColumnAccessLevelText is read here, so it must be set before the columns are
            // built.
            AddColumnToGrid(GridControlHelper.CreateColumn("AccessLevel", 4).Caption(GridColumnAccessLevelText).Width(150).RepositoryItem(_accessLevelRepositoryItem));
            AddColumnToGrid(GridControlHelper.CreateColumn("undefined", 5).Width(800).ShowCaption(false));
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                // The assign and remove cases set the toolbar button and the bar item alike, and
                // store in Tag whether the state is nonzero.
                case 2289:
                    AssignedListControlToolbar.btnAssign.Enabled = IsEnabled(commandState);
                    AssignedListControlToolbar.btnAssign.Visibility = IsVisible(commandState);
                    barAssign.Enabled = IsEnabled(commandState);
                    barAssign.Visibility = IsVisible(commandState);
                    barAssign.Tag = commandState != 0;
                    break;
                case 2290:
                    AssignedListControlToolbar.btnRemoveAssign.Enabled = IsEnabled(commandState);
                    AssignedListControlToolbar.btnRemoveAssign.Visibility = IsVisible(commandState);
                    barRemoveAssign.Enabled = IsEnabled(commandState);
                    barRemoveAssign.Visibility = IsVisible(commandState);
                    barRemoveAssign.Tag = commandState != 0;
                    break;
                // Code 1 is ignored here and never passed on to the base class.
                case 1:
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }

        }

        public override object GetSelectedRowId()
        {
            var RoleProperty = FocusedRow as OrganizationAlarmSystemVirtualTerminal;
            // Returns -7000 when the focused row is missing or not of this entity type.
            return RoleProperty != null ? RoleProperty.ID : -7000;
        }

        public override void UpdateSelectedRow(object data)
        {
            if (data == null) return;
            // A null argument is ignored, but any other non-matching type throws.
            if (!(data is OrganizationAlarmSystemVirtualTerminal)) { throw new ArgumentException("Invalid param type", "data"); }

            var AlarmSystemVirtualTerminal = data as OrganizationAlarmSystemVirtualTerminal;
            // The match is by AlarmSystemVirtualTerminalID, not ID, so the collection must already
            // hold an item with the same terminal ID.
            _organizationAlarmSystemVirtualTerminalCollection[_organizationAlarmSystemVirtualTerminalCollection.IndexOf
                (_organizationAlarmSystemVirtualTerminalCollection.FirstOrDefault(ap => ap.AlarmSystemVirtualTerminalID ==
                 AlarmSystemVirtualTerminal.AlarmSystemVirtualTerminalID))] = AlarmSystemVirtualTerminal;
            // Replacing an item by index may not raise a change the grid reacts to, so the
            // bindings are reset.
            _organizationAlarmSystemVirtualTerminalCollection.ResetBindings();
        }

        public override void AddRowsAndSelectIt(object data)
        {
            // The argument must be a List of this entity; an array or another collection type
            // throws.
            if (!(data is List<OrganizationAlarmSystemVirtualTerminal>)) { throw new ArgumentException("Invalid param type", "data"); }
            var AlarmSystemVirtualTerminals = data as List<OrganizationAlarmSystemVirtualTerminal>;
            foreach (var AlarmSystemVirtualTerminal in AlarmSystemVirtualTerminals)
            {
                _organizationAlarmSystemVirtualTerminalCollection.Add(AlarmSystemVirtualTerminal);
            }
            // Moves focus to the last row, which is the last item just added.
            MoveLast();
        }

        /// <summary>
        /// Rows captured by the latest GetSelectedRowsIds call and removed by RemoveSelectedRow.
        /// </summary>
        List<OrganizationAlarmSystemVirtualTerminal> _OrganizationAlarmSystemVirtualTerminalToRemove;

        /// <summary>
        /// Returns the entity ID of each selected row and, as a side effect, replaces the removal
        /// snapshot; for example, two selected rows give a two-element array and a two-item
        /// snapshot.
        /// </summary>
        public override int[] GetSelectedRowsIds()
        {
            var selectedRows = gridView.GetSelectedRows();
            var list = new List<int>();
            _OrganizationAlarmSystemVirtualTerminalToRemove = new List<OrganizationAlarmSystemVirtualTerminal>();
            foreach (var rowHandle in selectedRows)
            {
                var OrganizationAlarmSystemVirtualTerminal = (gridView.GetRow(rowHandle) as OrganizationAlarmSystemVirtualTerminal);
                _OrganizationAlarmSystemVirtualTerminalToRemove.Add(OrganizationAlarmSystemVirtualTerminal);
                list.Add(OrganizationAlarmSystemVirtualTerminal.ID);
            }
            return list.ToArray();
        }

        /// <summary>
        /// Depends on an earlier GetSelectedRowsIds call; it removes the captured rows even if the
        /// selection has changed since then.
        /// </summary>
        public override void RemoveSelectedRow()
        {
            foreach (var OrganizationAlarmSystemVirtualTerminal in _OrganizationAlarmSystemVirtualTerminalToRemove)
            {
                _organizationAlarmSystemVirtualTerminalCollection.Remove(OrganizationAlarmSystemVirtualTerminal);
            }
        }

        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            (FocusedRow as OrganizationAlarmSystemVirtualTerminal).State = 4;
            _organizationAlarmSystemVirtualTerminalCollection.ResetBindings();
        }

        public new IOrganizationAlarmSystemVirtualTerminalAssignedListViewEvents EventsHandler
        {
            // The cast throws if the base handler is set to an object that does not implement this
            // interface.
            get { return (IOrganizationAlarmSystemVirtualTerminalAssignedListViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void FillControls(OrganizationAlarmSystemVirtualTerminal[] AlarmSystemVirtualTerminals)
        {
            // Copies the array into a list, so later changes to the collection do not write back
            // to the caller's array.
            _organizationAlarmSystemVirtualTerminalCollection = new OrganizationAlarmSystemVirtualTerminalCollection(AlarmSystemVirtualTerminals.ToList());
            DataSource = this._organizationAlarmSystemVirtualTerminalCollection;
        }

        public void FillAccessLevels(IList<ListItem> accessLevels)
        {
            // Clears the combo items first, so repeated calls replace the items instead of adding
            // duplicates.
            _accessLevelRepositoryItem.Items.Clear();
            foreach (var accessLevel in accessLevels)
            {
                // Each item's Value must parse as an integer, or int.Parse throws a
                // FormatException.
                _accessLevelRepositoryItem.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(accessLevel.Name, int.Parse(accessLevel.Value)));
            }
        }

        public string GridColumnAccessLevelText { get; set; }

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Disposes the designer container before the base class releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Creates the container that Dispose releases.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }

        #endregion
    }
}
