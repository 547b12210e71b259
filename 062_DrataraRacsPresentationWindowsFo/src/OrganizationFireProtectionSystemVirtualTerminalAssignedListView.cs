/*
 * Shows an organization's links to fire protection system virtual terminals in a DevExpress grid
 * with ID, name, access level and a wide trailing column. FillControls wraps the given array in a
 * collection and binds it as the grid's data source. FillAccessLevels fills the access-level combo
 * editor, which InitGridColumns must create first. Updates, additions and removals then work on
 * that bound collection, and ResetBindings is called to refresh the grid after in-place edits.
 * Removal takes two calls: GetSelectedRowsIds records the selected rows, and RemoveSelectedRow
 * later removes those same rows.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class OrganizationFireProtectionSystemVirtualTerminalAssignedListView : Dratara.Presentation.WindowsForms.StandardView.Core.AssignedListView,
                                                            IOrganizationFireProtectionSystemVirtualTerminalAssignedListView
    {
        #region Private fields

        /// <summary>
        /// Bound collection behind the grid, created by FillControls; until FillControls runs it is
        /// null, so the update, add and remove methods have nothing to work on.
        /// </summary>
        private OrganizationFireProtectionSystemVirtualTerminalCollection _organizationFireProtectionSystemVirtualTerminalCollection;
        /// <summary>
        /// Editor for the AccessLevel column, created empty in InitGridColumns and filled later by
        /// FillAccessLevels.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox _accessLevelRepositoryItem;
        /// <summary>
        /// Rows recorded by the last GetSelectedRowsIds call and removed by RemoveSelectedRow; the
        /// list is not cleared after removal.
        /// </summary>
        private List<OrganizationFireProtectionSystemVirtualTerminal> _OrganizationFireProtectionSystemVirtualTerminalToRemove;
        private System.ComponentModel.IContainer components;

        #endregion

        #region Constructor

        public OrganizationFireProtectionSystemVirtualTerminalAssignedListView()
        {
            InitializeComponent();
        }

        #endregion

        #region Override methods

        protected override void InitGridColumns()
        {
            // Field names are property paths on the bound rows, so the name column reads the
            // nested FireProtectionSystemVirtualTerminal.Name.
            AddColumnToGrid(GridControlHelper.CreateColumn("FireProtectionSystemVirtualTerminalID", 2).Caption("ID").Width(50));
            AddColumnToGrid(GridControlHelper.CreateColumn("FireProtectionSystemVirtualTerminal.Name", 3).Caption(GridColumnNameCaption).Width(300));

            _accessLevelRepositoryItem = RepositoryItemHelper.CreateItemImageComboBox(null);
            AddColumnToGrid(GridControlHelper.CreateColumn("AccessLevel", 4).
                Caption(GridColumnAccessLevelText).Width(150).RepositoryItem(_accessLevelRepositoryItem));
            // Column bound to the field name "undefined", with no caption and a width of 800.
            AddColumnToGrid(GridControlHelper.CreateColumn("undefined", 5).Width(800).ShowCaption(false));
        }

        #endregion

        public override void SetCommandState(Dratara.Application.Commands.ICommand command, 
                                             Dratara.Application.Commands.CommandState commandState)
        {
            // Each of the two terminal commands drives both the toolbar button and the matching
            // bar item; any command not listed falls through to the base class.
            switch (command.CommandCode)
            {
                case MenuCommand.OrganizationFireProtectionSystemVirtualTerminalRemoveCommand :
                    this.AssignedListControlToolbar.btnAssign.Enabled = this.IsEnabled(commandState);
                    this.AssignedListControlToolbar.btnAssign.Visibility=this.IsVisible(commandState);
                    this.barAssign.Enabled = this.IsEnabled(commandState);
                    this.barAssign.Visibility = this.IsVisible(commandState);
                    // Tag is false only for ReadOnly and true for every other state, separately
                    // from Enabled and Visibility.
                    this.barAssign.Tag= commandState == Dratara.Application.Commands.CommandState.ReadOnly ? false : true;
                    
                    break;
                case MenuCommand.OrganizationFireProtectionSystemVirtualTerminalCommonRemoveCommand :
                    this.AssignedListControlToolbar.btnRemoveAssign.Enabled = this.IsEnabled(commandState);
                    this.AssignedListControlToolbar.btnRemoveAssign.Visibility = this.IsVisible(commandState);
                    this.barRemoveAssign.Enabled = this.IsEnabled(commandState);
                    this.barRemoveAssign.Visibility = this.IsVisible(commandState);
                    this.barRemoveAssign.Tag = commandState == Dratara.Application.Commands.CommandState.ReadOnly ? false : true;

                    break;
                // ExportToPDFCommand is consumed here and never reaches the base class, so its
                // state is not applied.
                case MenuCommand.ExportToPDFCommand: break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        #region IOrganizationFireProtectionSystemVirtualTerminalAssignedListView members

        public override object GetSelectedRowId()
        {
            OrganizationFireProtectionSystemVirtualTerminal row = this.FocusedRow as OrganizationFireProtectionSystemVirtualTerminal;
            if (row != null)
            {
                return row.ID;
            }
            // Returned when no row is focused or the focused row is not an
            // OrganizationFireProtectionSystemVirtualTerminal.
            return -7000;
        }

        public override void UpdateSelectedRow(Object data)
        {
            if (data == null)
            {
                return;
            }

            // A null argument was already ignored above, so only a non-null value of the wrong
            // type throws.
            if (!(data is OrganizationFireProtectionSystemVirtualTerminal))
            {
                throw new ArgumentException("Invalid param type", "data");
            }

            var FireProtectionSystemVirtualTerminal = data as OrganizationFireProtectionSystemVirtualTerminal;
            // The matching row is found by FireProtectionSystemVirtualTerminalID rather than by
            // ID, and only the first match is replaced in place. For example, an edited entity
            // with FireProtectionSystemVirtualTerminalID 12 replaces the first bound row whose
            // FireProtectionSystemVirtualTerminalID is 12.
            _organizationFireProtectionSystemVirtualTerminalCollection[
                _organizationFireProtectionSystemVirtualTerminalCollection.IndexOf(
                    _organizationFireProtectionSystemVirtualTerminalCollection.FirstOrDefault(
                        ap => ap.FireProtectionSystemVirtualTerminalID == FireProtectionSystemVirtualTerminal.FireProtectionSystemVirtualTerminalID))]
                    = FireProtectionSystemVirtualTerminal;
            // Replacing an item in place is followed by ResetBindings so that the grid re-reads
            // the changed row.
            _organizationFireProtectionSystemVirtualTerminalCollection.ResetBindings();
        }

        public override void AddRowsAndSelectIt(Object data)
        {
            // Null, arrays and other collection types fail this check and throw, unlike
            // UpdateSelectedRow, which ignores null.
            if (!(data is List<OrganizationFireProtectionSystemVirtualTerminal>))
            {
                throw new ArgumentException("Invalid param type", "data");
            }
            foreach (var ap in data as List<OrganizationFireProtectionSystemVirtualTerminal>)
            {
                _organizationFireProtectionSystemVirtualTerminalCollection.Add(ap);
            }
            // Focuses the last row, which is where the items added above appear when Add appends
            // them.
            this.MoveLast();
        }

        public override Int32[] GetSelectedRowsIds()
        {
            // GetSelectedRows returns grid row handles; GetRow turns each one into the bound
            // entity.
            var selectedRows = this.gridView.GetSelectedRows();
            var selectedIds = new List<int>();
            // A new list is made on each call, so RemoveSelectedRow removes only the selection
            // from the most recent call.
            _OrganizationFireProtectionSystemVirtualTerminalToRemove = new List<OrganizationFireProtectionSystemVirtualTerminal>();
            foreach (var row in selectedRows)
            {
                var FireProtectionSystemVirtualTerminal = this.gridView.GetRow(row) as OrganizationFireProtectionSystemVirtualTerminal;
                _OrganizationFireProtectionSystemVirtualTerminalToRemove.Add(FireProtectionSystemVirtualTerminal);
                selectedIds.Add(FireProtectionSystemVirtualTerminal.ID);
            }
            return selectedIds.ToArray();
        }

        public override void RemoveSelectedRow()
        {
            foreach (var FireProtectionSystemVirtualTerminal in _OrganizationFireProtectionSystemVirtualTerminalToRemove)
            {
                _organizationFireProtectionSystemVirtualTerminalCollection.Remove(FireProtectionSystemVirtualTerminal);
            }
        }

        /// <summary>
        /// Expects a focused row of this type; the row stays in the collection and only its State
        /// changes before the grid is refreshed.
        /// </summary>
        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            (this.FocusedRow as OrganizationFireProtectionSystemVirtualTerminal).State  = Dratara.Racs.Domain.MainModule.Entities.EntityState.DeletedByAnotherUser;
            _organizationFireProtectionSystemVirtualTerminalCollection.ResetBindings();
        }

        #endregion

        /// <summary>
        /// Hides the base property with a typed version; the getter casts, so a handler that does
        /// not implement this interface fails when read.
        /// </summary>
        public new IOrganizationFireProtectionSystemVirtualTerminalAssignedListViewEvents EventsHandler
        {
            get
            {
                return (IOrganizationFireProtectionSystemVirtualTerminalAssignedListViewEvents)base.EventsHandler;
            }

            set
            {
                base.EventsHandler = value;
            }
        }

        public void FillControls(OrganizationFireProtectionSystemVirtualTerminal[] FireProtectionSystemVirtualTerminals)
        {
            // Each call builds a new collection and rebinds it, which replaces the earlier rows.
            _organizationFireProtectionSystemVirtualTerminalCollection = new OrganizationFireProtectionSystemVirtualTerminalCollection(FireProtectionSystemVirtualTerminals.ToList());
            this.DataSource = _organizationFireProtectionSystemVirtualTerminalCollection;
        }

        public void FillAccessLevels(IList<ListItem> accessLevels)
        {
            // Cleared first so repeated calls do not duplicate entries.
            this._accessLevelRepositoryItem.Items.Clear();
            foreach (var accessLevel in accessLevels)
            {
                // Each ListItem.Value must parse as an integer, or int.Parse throws; the parsed
                // number is the value stored in the AccessLevel column.
                this._accessLevelRepositoryItem.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(accessLevel.Name, int.Parse(accessLevel.Value)));
            }
        }

        /// <summary>
        /// Caption for the access-level column, read in InitGridColumns, so it needs to be set
        /// before the columns are built.
        /// </summary>
        public string GridColumnAccessLevelText { get; set; }

        protected override void Dispose(bool disposing)
        {
            // Disposes the component container created in InitializeComponent, and only when
            // called from Dispose, then lets the base class clean up.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
    }
}
