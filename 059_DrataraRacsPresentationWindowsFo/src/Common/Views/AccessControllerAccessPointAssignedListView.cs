/*
 * Lists the access points assigned to a controller and keeps that list in step as points are
 * added, updated or removed. FillControls builds the collection that the grid binds to, and every
 * later edit changes that collection, so FillControls has to come first. Removing takes two calls
 * in order: GetSelectedRowsIds records the selected point objects and returns their IDs, and
 * RemoveSelectedRow then removes exactly those recorded objects. Codes 1031 and 1051 set the
 * assign and remove-assign buttons, code 1 is ignored, and other codes fall through to
 * AssignedListView.
 */
using Dratara.Application.Commands;
using Dratara.Domain.Core;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Application.Views.Core;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Presentation.WindowsForms.Common;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
    public partial class AccessControllerAccessPointAssignedListView : AssignedListView, IAccessControllerAccessPointAssignedListView
    {
        private AccessPointCollection _accessPointCollection;
        /// <summary>
        /// Filled by GetSelectedRowsIds and consumed by RemoveSelectedRow; null until
        /// GetSelectedRowsIds has run once, so an earlier removal throws.
        /// </summary>
        private List<AccessPoint> _accessPointToRemove;

        public AccessControllerAccessPointAssignedListView()
        {
            InitializeComponent();
        }

        protected override void InitGridColumns()
        {
            AddColumnToGrid(GridControlHelper.CreateColumn("ID", 1).Width(40));
            AddColumnToGrid(GridControlHelper.CreateColumn("Name", 2).Caption("Name").Width(300));
            AddColumnToGrid(GridControlHelper.CreateColumn("Description", 3).Width(600));
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case 1031:
                    AssignButtonEnabled = IsEnabled(commandState);
                    AssignButtonVisibility = IsVisible(commandState);
                    // Besides the button flags, the visibility result is stored as a bool in the
                    // bar item's Tag.
                    barAssign.Tag = commandState != CommandState.Hiden;
                    break;
                case 1051:
                    RemoveAssignButtonEnabled = IsEnabled(commandState);
                    RemoveAssignButtonVisibility = IsVisible(commandState);
                    barRemoveAssign.Tag = commandState != CommandState.Hiden;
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
            if (FocusedRow is AccessPoint)
            {
                return ((AccessPoint)FocusedRow).ID;
            }
            // Yields -7000 instead of null when the focused row is not an access point.
            return -7000;
        }

        public override void UpdateSelectedRow(object data)
        {
            // Null is ignored without error; any other non-point argument throws.
            if (data == null)
                return;
            if (!(data is AccessPoint))
                throw new ArgumentException("Invalid param type", "data");
            var accessPoint = data as AccessPoint;
            // Single must find exactly one point with the incoming ID, else it throws; the
            // incoming object then takes that slot, e.g. point 9 at index 0 stays at index 0.
            _accessPointCollection[_accessPointCollection.IndexOf(_accessPointCollection.Single(ap => ap.ID == accessPoint.ID))] = accessPoint;
        }

        public override void AddRowsAndSelectIt(object data)
        {
            // Requires a List<AccessPoint>; arrays, other collections and null all throw.
            if (!(data is List<AccessPoint>))
                throw new ArgumentException("Invalid param type", "data");
            var newData = data as List<AccessPoint>;
            foreach (var item in newData)
            {
                _accessPointCollection.Add(item);
            }
            // Moves focus to the last row, where the points just appended sit.
            MoveLast();
        }

        public override int[] GetSelectedRowsIds()
        {
            var selectedRows = gridView.GetSelectedRows();
            var result = new List<int>();
            // Recreated on every call, so only the most recent selection is remembered.
            _accessPointToRemove = new List<AccessPoint>();
            foreach (var rowHandle in selectedRows)
            {
                var controller = gridView.GetRow(rowHandle) as AccessPoint;
                _accessPointToRemove.Add(controller);
                result.Add(controller.ID);
            }
            return result.ToArray();
        }

        public override void RemoveSelectedRow()
        {
            // Works from the recorded list, not the live selection, so a selection changed since
            // GetSelectedRowsIds is ignored.
            foreach (var accessPoint in _accessPointToRemove)
            {
                _accessPointCollection.Remove(accessPoint);
            }
        }

        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            (FocusedRow as AccessPoint).State = (byte)DomainObjectState.Detached;
            // Marks the focused point detached and resets bindings so the grid shows the change;
            // the focused row must be an access point.
            _accessPointCollection.ResetBindings();
        }

        /// <summary>
        /// Hides the base property by name; the getter cast throws InvalidCastException if the
        /// stored handler is of another type.
        /// </summary>
        public IAccessControllerAccessPointAssignedListViewEvents EventsHandler
        {
            get
            {
                return (IAccessControllerAccessPointAssignedListViewEvents)base.EventsHandler;
            }
            set
            {
                base.EventsHandler = value;
            }
        }        

        public void FillControls(AccessPoint[] accessPoints)
        {
            _accessPointCollection = new AccessPointCollection(accessPoints.ToList());
            base.DataSource = _accessPointCollection;
        }

        public void OnTestCommand()
        {
            // Forwards to the handler only when one is set.
            EventsHandler?.OnTestCommand();
        }
    }
}
