/*
 * Keeps a zone's assigned access points in a bindable collection shown as an ID, name and
 * description grid. Codes 1031 and 1051 drive the assign and remove buttons. FillControls replaces
 * the collection, and later calls edit it in place. GetSelectedRowsIds must precede
 * RemoveSelectedRow, which deletes the rows it captured.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// Base of the plain lists of the access points assigned to a zone (ID, name, description), as 062's perimeter
    /// zone entry and exit lists show them: command 1031 assigns, 1051 removes the assignment of the selected rows.
    /// </summary>
    public class PlainAccessPointAssignedListView : AssignedListView
    {
        /// <summary>
        /// Starts empty rather than null, so calls made before FillControls act on an empty,
        /// unbound list.
        /// </summary>
        private AccessPointCollection _accessPointCollection = new AccessPointCollection(new List<AccessPoint>());
        private List<AccessPoint> _accessPointsToRemove = new List<AccessPoint>();

        protected override void InitGridColumns()
        {
            AddColumnToGrid(GridControlHelper.CreateColumn(nameof(AccessPoint.ID)).Width(50));
            AddColumnToGrid(GridControlHelper.CreateColumn(nameof(AccessPoint.Name)).Caption(GridColumnNameCaption).Width(300)
                .Link(1031, nameof(AccessPoint.Name), nameof(AccessPoint.ID)));
            AddColumnToGrid(GridControlHelper.CreateColumn(nameof(AccessPoint.Description)).Caption(GridColumnDescriptionCaption).Width(650));
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case 1031:
                    AssignButtonEnabled = IsEnabled(commandState);
                    AssignButtonVisibility = IsVisible(commandState);
                    break;
                case 1051:
                    RemoveAssignButtonEnabled = IsEnabled(commandState);
                    RemoveAssignButtonVisibility = IsVisible(commandState);
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        public override object GetSelectedRowId()
        {
            // Returns -7000, not null, when nothing is focused or the focused row is not an
            // AccessPoint.
            return (FocusedRow as AccessPoint)?.ID ?? -7000;
        }

        public override void UpdateSelectedRow(object data)
        {
            if (!(data is AccessPoint accessPoint))
            {
                throw new ArgumentException("Invalid param type", nameof(data));
            }
            // Matches by ID and replaces that element in place: with IDs 3, 5, 8 and data of ID 5,
            // index 1 is replaced. Single throws if no row or several rows have the ID.
            _accessPointCollection[_accessPointCollection.IndexOf(_accessPointCollection.Single(ap => ap.ID == accessPoint.ID))] = accessPoint;
        }

        public override void AddRowsAndSelectIt(object data)
        {
            if (!(data is IEnumerable<AccessPoint> accessPoints))
            {
                throw new ArgumentException("Invalid param type", nameof(data));
            }
            // ToList snapshots the input first. MoveLast then focuses the last row, the last one
            // added when any were.
            foreach (var accessPoint in accessPoints.ToList())
            {
                _accessPointCollection.Add(accessPoint);
            }
            MoveLast();
        }

        public override int[] GetSelectedRowsIds()
        {
            // OfType drops handles whose row is null or not an AccessPoint, so each returned ID
            // belongs to a stored row.
            _accessPointsToRemove = gridView.GetSelectedRows().Select(gridView.GetRow).OfType<AccessPoint>().ToList();
            return _accessPointsToRemove.Select(ap => ap.ID).ToArray();
        }

        public override void RemoveSelectedRow()
        {
            foreach (var accessPoint in _accessPointsToRemove)
            {
                _accessPointCollection.RemoveById(accessPoint.ID);
            }
        }

        public override void RemoveAllRows()
        {
            _accessPointCollection.Clear();
        }

        /// <summary>
        /// Needs a focused AccessPoint row, or setting State throws. ResetBindings makes the grid
        /// redraw the changed state.
        /// </summary>
        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            (FocusedRow as AccessPoint).State = 4;
            _accessPointCollection.ResetBindings();
        }

        public void FillControls(AccessPoint[] accessPoints)
        {
            // A null array throws in ToList. The old collection and its edits are dropped and the
            // grid is rebound to the new one.
            _accessPointCollection = new AccessPointCollection(accessPoints.ToList());
            DataSource = _accessPointCollection;
        }
    }
}
