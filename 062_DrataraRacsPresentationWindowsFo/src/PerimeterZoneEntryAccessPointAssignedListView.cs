/*
 * Lists AccessPoint rows in a grid whose Name column is linked to command 1031, with assign and
 * remove-assign buttons driven by command codes 1031 and 1051. FillControls binds a new
 * AccessPointCollection as DataSource, and every later edit goes through that collection.
 * AddRowsAndSelectIt appends rows, UpdateSelectedRow replaces a row by ID, and
 * ShowSelectedRowInfoDeletedByAnotherUser changes a row's State. Removal takes two calls in order:
 * GetSelectedRowsIds records the selected rows and returns their IDs, then RemoveSelectedRow
 * deletes the recorded rows from the collection.
 */
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Base;
using Dratara.Application.Commands;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class PerimeterZoneEntryAccessPointAssignedListView :
        AssignedListView,
        IPerimeterZoneEntryAccessPointAssignedListView
    {
        /// <summary>
        /// Collection bound as DataSource; it stays null until FillControls runs, and every add,
        /// update and remove depends on it.
        /// </summary>
        private Dratara.Racs.Domain.MainModule.Collections.AccessPointCollection _accessPointCollection;

        /// <summary>
        /// Rows captured by the most recent GetSelectedRowsIds call. RemoveSelectedRow consumes
        /// this list, so removal follows the selection as it was at that call, not the current one.
        /// </summary>
        private List<Dratara.Racs.Domain.MainModule.Entities.AccessPoint> _accessPointsToRemove;

        private System.ComponentModel.IContainer components;

        public PerimeterZoneEntryAccessPointAssignedListView()
        {
            InitializeComponent();
        }

        protected override void InitGridColumns()
        {
            AddColumnToGrid(GridControlHelper.CreateColumn(nameof(Dratara.Racs.Domain.MainModule.Entities.AccessPoint.ID)).Width(50));
            // The Name column is given a link to command 1031 along with the Name and ID field
            // names.
            AddColumnToGrid(GridControlHelper.CreateColumn(nameof(Dratara.Racs.Domain.MainModule.Entities.AccessPoint.Name)).Caption(GridColumnNameCaption).Width(300).Link(1031, nameof(Dratara.Racs.Domain.MainModule.Entities.AccessPoint.Name), nameof(Dratara.Racs.Domain.MainModule.Entities.AccessPoint.ID)));
            AddColumnToGrid(GridControlHelper.CreateColumn(nameof(Dratara.Racs.Domain.MainModule.Entities.AccessPoint.Description)).Caption(GridColumnDescriptionCaption).Width(650));
        }

        /// <summary>
        /// Codes 1031 and 1051 each set enabled state, visibility and a Tag flag on their bar item,
        /// and the Tag is true for any nonzero state. Code 1 is swallowed; every other code goes to
        /// the base handler.
        /// </summary>
        public override void SetCommandState(Dratara.Application.Commands.ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case 1031:
                    AssignButtonEnabled = IsEnabled(commandState);
                    AssignButtonVisibility = IsVisible(commandState);
                    barAssign.Tag = commandState != 0;
                    break;

                case 1051:

                    RemoveAssignButtonEnabled = IsEnabled(commandState);
                    RemoveAssignButtonVisibility = IsVisible(commandState);
                    barRemoveAssign.Tag = commandState != 0;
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
            if (FocusedRow is Dratara.Racs.Domain.MainModule.Entities.AccessPoint accessPoint)
                return accessPoint.ID;

            // When there is no focused AccessPoint, -7000 is returned instead of null, so callers
            // always receive an int.
            return -7000;
        }

        public override void UpdateSelectedRow(object data)
        {
            // A null argument is ignored silently here, while a non-AccessPoint argument throws.
            if (data == null)
                return;

            if (!(data is Dratara.Racs.Domain.MainModule.Entities.AccessPoint))
                throw new ArgumentException("Invalid param type", nameof(data));

            var accessPoint = data as Dratara.Racs.Domain.MainModule.Entities.AccessPoint;
            // Single throws InvalidOperationException unless exactly one item has the ID; the
            // matching item is then replaced at the same index, so the row keeps its position.
            _accessPointCollection[_accessPointCollection.IndexOf(_accessPointCollection.Single(ap => ap.ID == accessPoint.ID))] = accessPoint;
        }

        public override void AddRowsAndSelectIt(object data)
        {
            // Only a List<AccessPoint> passes this check; an array or any other collection type
            // throws even if it holds AccessPoint items.
            if (!(data is List<Dratara.Racs.Domain.MainModule.Entities.AccessPoint>))
                throw new ArgumentException("Invalid param type", nameof(data));

            (data as List<Dratara.Racs.Domain.MainModule.Entities.AccessPoint>).ForEach(ap => _accessPointCollection.Add(ap));
            // Items are appended in list order before MoveLast is called, and an empty list still
            // reaches MoveLast.
            MoveLast();
        }

        public override int[] GetSelectedRowsIds()
        {
            int[] rows = gridView.GetSelectedRows();
            var rowsIds = new List<int>();
            // The list is recreated on every call, so any earlier pending selection is discarded.
            _accessPointsToRemove = new List<Dratara.Racs.Domain.MainModule.Entities.AccessPoint>();

            foreach (var rowHandle in rows)
            {
                // Each selected handle is turned back into its row object; both the object and its
                // ID are kept.
                var accessPointToDelete = gridView.GetRow(rowHandle) as Dratara.Racs.Domain.MainModule.Entities.AccessPoint;
                _accessPointsToRemove.Add(accessPointToDelete);
                rowsIds.Add(accessPointToDelete.ID);
            }

            return rowsIds.ToArray();
        }

        public override void RemoveSelectedRow()
        {
            // Removal is by ID, using the list filled by GetSelectedRowsIds; both calls must cover
            // the same selection.
            foreach (var ap in _accessPointsToRemove)
                _accessPointCollection.RemoveById(ap.ID);
        }

        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            (FocusedRow as Dratara.Racs.Domain.MainModule.Entities.AccessPoint).State = 4;
            // State was changed on the focused object in place; ResetBindings is then called on
            // the bound collection.
            _accessPointCollection.ResetBindings();
        }

        #region IPerimeterZoneEntryAccessPointAssignedListView Members

        /// <summary>
        /// The getter casts the base handler, so a handler of another type throws
        /// InvalidCastException when read.
        /// </summary>
        public new IPerimeterZoneEntryAccessPointAssignedListViewEvents EventsHandler
        {
            get { return (IPerimeterZoneEntryAccessPointAssignedListViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        #endregion IPerimeterZoneEntryAccessPointAssignedListView Members

        #region IPerimeterZoneEntryAccessPointAssignedListView Members

        public void FillControls(AccessPoint[] accessPoints)
        {
            // ToList copies the array, so the old collection is replaced; a null array throws
            // ArgumentNullException.
            _accessPointCollection = new AccessPointCollection(accessPoints.ToList());
            DataSource = _accessPointCollection;
        }

        #endregion IPerimeterZoneEntryAccessPointAssignedListView Members

        #region IPerimeterZoneEntryAccessPointAssignedListView Members

        public void OnTestCommand()
        {
            // The call is forwarded only when a handler is set; with none, nothing happens.
            this.EventsHandler?.OnTestCommand();
        }

        #endregion IPerimeterZoneEntryAccessPointAssignedListView Members

        protected override void Dispose(bool disposing)
        {
            // components is created in InitializeComponent, so when disposing is true it is
            // disposed before the base cleanup.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the components container that Dispose later releases.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
    }
}
