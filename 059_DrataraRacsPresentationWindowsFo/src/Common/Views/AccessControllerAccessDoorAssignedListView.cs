/*
 * Lists the access doors already assigned to a controller and keeps that list in step as doors are
 * added, updated or removed. FillControls creates the collection bound to the grid, and every
 * later edit works on it, so it must be called first. Removal takes two calls in order:
 * GetSelectedRowsIds records the selected door objects and returns their IDs, then
 * RemoveSelectedRow drops exactly those recorded objects. Codes 1026 and 1046 toggle the assign
 * and remove-assign buttons, code 1 is ignored, and all other codes go to AssignedListView.
 */
using Dratara.Application.Commands;
using Dratara.Domain.Core;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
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
    public partial class AccessControllerAccessDoorAssignedListView : AssignedListView, IAccessControllerAccessDoorAssignedListView
    {
        private AccessDoorCollection _accessDoorCollection;
        /// <summary>
        /// Written by GetSelectedRowsIds and read by RemoveSelectedRow; it stays null until the
        /// first GetSelectedRowsIds call, so removing before that throws.
        /// </summary>
        private List<AccessDoor> _doorsToRemove;

        public AccessControllerAccessDoorAssignedListView()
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
                case 1026:
                    AssignButtonEnabled = IsEnabled(commandState);
                    AssignButtonVisibility = IsVisible(commandState);
                    // The visibility flag is also kept in the bar item's Tag as a bool.
                    barAssign.Tag = commandState != CommandState.Hiden;
                    break;
                case 1046:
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
            if (FocusedRow is AccessDoor)
            {
                return ((AccessDoor)FocusedRow).ID;
            }
            // Gives -7000 rather than null when the focused row is not a door.
            return -7000;
        }

        public override void UpdateSelectedRow(object data)
        {
            // A null update is skipped silently, while any other wrong type throws below.
            if (data == null)
                return;
            if (!(data is AccessDoor))
                throw new ArgumentException("Invalid param type", "data");
            var accessDoor = data as AccessDoor;
            _accessDoorCollection[_accessDoorCollection.IndexOf(_accessDoorCollection.Single(ap => ap.ID == accessDoor.ID))] = accessDoor;
        }

        public override void AddRowsAndSelectIt(object data)
        {
            // Only a List<AccessDoor> passes; an array or null throws.
            if (!(data is List<AccessDoor>))
                throw new ArgumentException("Invalid param type", "data");
            var newData = data as List<AccessDoor>;
            foreach (var item in newData)
            {
                _accessDoorCollection.Add(item);
            }
            // Focuses the last row, which is where the appended doors end up.
            MoveLast();
        }

        public override int[] GetSelectedRowsIds()
        {
            var selectedRows = gridView.GetSelectedRows();
            var result = new List<int>();
            // A fresh list on each call means only the latest selection is kept for
            // RemoveSelectedRow.
            _doorsToRemove = new List<AccessDoor>();
            foreach (var rowHandle in selectedRows)
            {
                var controller = gridView.GetRow(rowHandle) as AccessDoor;
                _doorsToRemove.Add(controller);
                result.Add(controller.ID);
            }
            return result.ToArray();
        }

        public override void RemoveSelectedRow()
        {
            // Removes the doors captured by the last GetSelectedRowsIds call, not the grid's
            // current selection, so a selection changed in between has no effect here.
            foreach (var accessDoor in _doorsToRemove)
            {
                _accessDoorCollection.Remove(accessDoor);
            }
        }

        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            (FocusedRow as AccessDoor).State = (byte)DomainObjectState.Detached;
            _accessDoorCollection.ResetBindings();
        }

        /// <summary>
        /// Same name as the base property without the new modifier, so it hides it; the getter cast
        /// throws if the stored handler is of another type.
        /// </summary>
        public IAccessControllerAccessDoorAssignedListViewEvents EventsHandler
        {
            get
            {
                return (IAccessControllerAccessDoorAssignedListViewEvents)base.EventsHandler;
            }
            set
            {
                base.EventsHandler = value;
            }
        }

        public void FillControls(AccessDoor[] AccessDoors)
        {
            _accessDoorCollection = new AccessDoorCollection(AccessDoors.ToList());
            base.DataSource = _accessDoorCollection;
        }

        public void OnTestCommand()
        {
            // Does nothing when no handler is set.
            EventsHandler?.OnTestCommand();
        }
    }
}
