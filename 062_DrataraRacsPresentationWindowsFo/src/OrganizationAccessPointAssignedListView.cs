/*
 * Shows the access points assigned to an organization in a grid, each row with a name, an access
 * level picked from a combo box, and a wide blank column at the end. FillControls wraps the
 * supplied array in a collection and binds it as the grid's data source. The add, update and
 * remove methods then change that collection in place. Removal takes two calls in order:
 * GetSelectedRowsIds records the selected entities, and RemoveSelectedRow later removes exactly
 * those from the collection.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using Dratara.Application.Commands;
using Dratara.Domain.Core.Entities;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Infrastructure;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Presentation.WindowsForms.StandardView.Core;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class OrganizationAccessPointAssignedListView : AssignedListView, IOrganizationAccessPointAssignedListView
    {
        /// <summary>
        /// Bound collection that FillControls replaces, and that the add, update and remove methods
        /// edit directly.
        /// </summary>
        private OrganizationAccessPointCollection _organizationAccessPointCollection;
        /// <summary>
        /// Editor for the AccessLevel column. It is created in InitGridColumns and filled by
        /// FillAccessLevels, so it must exist before FillAccessLevels runs.
        /// </summary>
        private RepositoryItemImageComboBox _accessLevelRepositoryItem;
        /// <summary>
        /// Entities captured by the last GetSelectedRowsIds call, kept for RemoveSelectedRow.
        /// </summary>
        private List<OrganizationAccessPoint> _organizationAccessPointToRemove;
        private IContainer components = null;


        public OrganizationAccessPointAssignedListView()
        {

            InitializeComponent();
        }

        protected override void InitGridColumns()
        {
            // Binds the grid column to the AccessPointName property, using the caption the base
            // view supplies.
            AddColumnToGrid(GridControlHelper.CreateColumn("AccessPointName", 2).Caption(GridColumnNameCaption).Width(300));

            _accessLevelRepositoryItem = RepositoryItemHelper.CreateItemImageComboBox();
            // The column keeps the access level value, and the combo box shows the matching item
            // name taken from FillAccessLevels.
            AddColumnToGrid(GridControlHelper.CreateColumn("AccessLevel", 3).Caption(GridColumnAccessLevelText).Width(150).RepositoryItem(_accessLevelRepositoryItem));

            // Wide column with no caption, bound to the name "undefined", placed after the two
            // data columns.
            AddColumnToGrid(GridControlHelper.CreateColumn("undefined", 4).Width(800).ShowCaption(false));
        }

        public string GridColumnAccessLevelText { get; set; }

        /// <summary>
        /// Handles the assign and remove-assign commands here and passes all other codes to the
        /// base view, except Test.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case (int)Command.CommandIDs.AssignOrganizationAccessPoint:
                    AssignButtonEnabled = IsEnabled(commandState);
                    AssignButtonVisibility = IsVisible(commandState);
                    // Tag is true for every state except Disabled, so a hidden but enabled command
                    // still counts as usable.
                    barAssign.Tag = commandState != CommandState.Disabled;
                    break;
                case (int)Command.CommandIDs.RemoveAssignOrganizationAccessPoint:
                    RemoveAssignButtonEnabled = IsEnabled(commandState);
                    RemoveAssignButtonVisibility = IsVisible(commandState);
                    barRemoveAssign.Tag = commandState != CommandState.Disabled;
                    break;
                // Test is consumed with no button change and is not passed on to the base view.
                case (int)Command.CommandIDs.Test:
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        public override object GetSelectedRowId()
        {
            var currentItem = FocusedRow as OrganizationAccessPoint;
            // When no access point row has focus, the method returns -7000 instead of an ID.
            return (currentItem != null) ? currentItem.ID : -7000;
        }

        public override void UpdateSelectedRow(object data)
        {
            if (data == null) return;
            if (!(data is OrganizationAccessPoint))
                throw new ArgumentException("Invalid param type", "data");

            var accessPoint = data as OrganizationAccessPoint;
            // Finds the existing entry with the same ID and replaces it at the same index, so the
            // grid keeps its row position.
            _organizationAccessPointCollection[_organizationAccessPointCollection.IndexOf(_organizationAccessPointCollection.SingleOrDefault(ap => ap.ID == accessPoint.ID))] = accessPoint;
        }

        public override void AddRowsAndSelectIt(object data)
        {
            if (!(data is List<OrganizationAccessPoint>))
                throw new ArgumentException("Invalid param type", "data");

            foreach (var d in data as List<OrganizationAccessPoint>)
            {
                _organizationAccessPointCollection.Add(d);
            }

            // Moves focus to the last row, where the new rows were appended.
            MoveLast();
        }

        public override int[] GetSelectedRowsIds()
        {
            var selectedRows = gridView.GetSelectedRows();
            var groupIds = new List<int>();

            // Starts a new removal list on each call, so RemoveSelectedRow uses only the latest
            // selection.
            _organizationAccessPointToRemove = new List<OrganizationAccessPoint>();

            foreach (var rowId in selectedRows)
            {
                var groupId = gridView.GetRow(rowId) as OrganizationAccessPoint;
                _organizationAccessPointToRemove.Add(groupId);
                groupIds.Add(groupId.ID);
            }

            return groupIds.ToArray();
        }

        public IOrganizationAccessPointAssignedListViewEvents EventsHandler
        {
            // Casts the base handler, so setting the base to a handler of another type throws
            // InvalidCastException here.
            get { return (IOrganizationAccessPointAssignedListViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public override void OnAssignCommand()
        {
            base.OnAssignCommand();
            // Reloads after the base assign runs, then focuses the last row.
            OnRefreshCommand();
            MoveLast();

        }




        public override void RemoveSelectedRow()
        {
            foreach (var d in _organizationAccessPointToRemove)
            {
                // Removes by reference, so each entity must be the same object captured from the
                // grid.
                _organizationAccessPointCollection.Remove(d);
            }
        }

        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            var groupAccessPoint = FocusedRow as OrganizationAccessPoint;
            groupAccessPoint.State = EntityState.RemovedFromOthers;
            // Marks the focused entity as removed by another user, then resets bindings so the
            // grid shows the new state.
            _organizationAccessPointCollection.ResetBindings();
        }

        public void FillControls(OrganizationAccessPoint[] accessPoints)
        {
            _organizationAccessPointCollection = new OrganizationAccessPointCollection(accessPoints.ToList());
            DataSource = _organizationAccessPointCollection;
        }
        public void FillAccessLevels(IList<ListItem> accessLevels)
        {
            _accessLevelRepositoryItem.Items.Clear();
            foreach (ListItem accessLevel in accessLevels)
            {
                // Each Value must parse as an integer. For example, Name "Full" with Value "2"
                // makes an item shown as "Full" that matches AccessLevel 2.
                _accessLevelRepositoryItem.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(accessLevel.Name, int.Parse(accessLevel.Value)));
            }
        }

        public void OnTestCommand()
        {
            // Does nothing when no handler is set.
            EventsHandler?.OnTestCommand();
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only on an explicit dispose, not from a finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            AutoScaleMode = AutoScaleMode.Font;
        }

    }
}
