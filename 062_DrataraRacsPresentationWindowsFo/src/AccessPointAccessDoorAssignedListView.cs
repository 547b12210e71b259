/*
 * Shows the access doors already assigned to an access point, with assign and remove buttons and a
 * link from each door's name. FillControls binds an AccessDoorCollection, and AddRowsAndSelectIt
 * appends newly assigned doors and moves focus to the end. Removal takes two calls in order:
 * GetSelectedRowsIds records the selected doors in _accessDoorToRemove and returns their IDs, and
 * RemoveSelectedRow later deletes those recorded doors by ID. SetCommandState maps the add and
 * detach commands onto the two buttons.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Dratara.Application.Commands;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Infrastructure.Utils.Extensions;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class AccessPointAccessDoorAssignedListView : AssignedListView, IAccessPointAccessDoorAssignedListView
    {
        #region Private Fields

        private AccessDoorCollection _accessDoorCollection;
        /// <summary>
        /// Holds the doors captured by the latest GetSelectedRowsIds call. RemoveSelectedRow reads
        /// it, so that call must come first.
        /// </summary>
        private List<AccessDoor> _accessDoorToRemove;
        private IContainer components;

        #endregion Private Fields

        public AccessPointAccessDoorAssignedListView()
        {
            InitializeComponent();
        }

        protected override void InitGridColumns()
        {

            AddColumnToGrid(GridControlHelper.CreateColumn("ID").Width(50));
            // The Name cell is a link that carries the OpenInNewTab action code together with the
            // row's Name and ID fields.
            AddColumnToGrid(GridControlHelper.CreateColumn("Name").Caption(GridColumnNameCaption).Width(300).Link((short)MergeActions.OpenInNewTab, "Name", "ID"));
            AddColumnToGrid(GridControlHelper.CreateColumn("Description").Caption(GridColumnDescriptionCaption).Width(650));
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                // For both add and detach, the button's enabled state and visibility come from the
                // base helpers, and the bar item's Tag stores true unless the state is Disabled.
                case (short)CommandCodes.AccessPointAccessDoorAdd:
                    AssignButtonEnabled = IsEnabled(commandState);
                    AssignButtonVisibility = IsVisible(commandState);
                    barAssign.Tag = commandState != CommandState.Disabled;
                    break;
                case (short)CommandCodes.AccessPointAccessDoorDetach:
                    RemoveAssignButtonEnabled = IsEnabled(commandState);
                    RemoveAssignButtonVisibility = IsVisible(commandState);
                    barRemoveAssign.Tag = commandState != CommandState.Disabled;
                    break;
                case (short)CommandCodes.None:
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        public override object GetSelectedRowId()
        {
            var ent = FocusedRow as AccessDoor;
            if (ent != null)
            {
                return ent.ID;
            }
            else
            {
                // When no AccessDoor is focused this returns -7000 rather than null, so callers
                // must test for that value.
                return -7000;
            }
        }

        public override void UpdateSelectedRow(object data)
        {
            // Null data is ignored without error, while data of any other type throws.
            if (data == null)
            {
                return;
            }

            if (!(data is AccessDoor))
            {
                throw new ArgumentException("Invalid param type", "data");
            }
            var ad = data as AccessDoor;
            // Replaces the door whose ID matches. Single throws when no door or several doors
            // share that ID.
            _accessDoorCollection[_accessDoorCollection.IndexOf(_accessDoorCollection.Single(ap => ap.ID == ad.ID))] = ad;
        }
        public override void AddRowsAndSelectIt(object data)
        {
            // Only a List<AccessDoor> or a subclass of it is accepted, so an array of doors is
            // rejected.
            if (!(data is List<AccessDoor>))
            {
                throw new ArgumentException("Invalid param type", "data");
            }
            var ads = data as List<AccessDoor>;
            foreach (var ad in ads)
            {
                _accessDoorCollection.Add(ad);
            }
            // After the doors are appended, focus goes to the last row, which is the last added
            // door. With an empty list, focus moves to the existing last row.
            MoveLast();
        }

        public override int[] GetSelectedRowsIds()
        {
            // These are row handles. Each one is resolved to its door, and a fresh
            // _accessDoorToRemove replaces any earlier capture.
            var selRows = gridView.GetSelectedRows();
            var rowIndexes = new List<int>();
            _accessDoorToRemove = new List<AccessDoor>();
            foreach (var row in selRows)
            {
                var accessPoint = gridView.GetRow(row) as AccessDoor;
                _accessDoorToRemove.Add(accessPoint);
                rowIndexes.Add(accessPoint.ID);
                
            }
           
            return rowIndexes.ToArray();
        }

        public override void RemoveSelectedRow()
        {
            // Removal matches on ID, so a door still leaves the list even if UpdateSelectedRow
            // replaced its object after the capture.
            foreach (var ad in _accessDoorToRemove)
            {
                _accessDoorCollection.RemoveById(ad.ID);
            }
        }

        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            (FocusedRow as AccessDoor).State = State.ModifiedByAnotherUser;
            // Re-reads the bound list so that the grid shows the focused door's changed State.
            _accessDoorCollection.ResetBindings();
        }

        #region IAccessPointAccessDoorAssignedListView Members

        public new IAccessPointAccessDoorAssignedListViewEvents EventsHandler
        {
            get { return (IAccessPointAccessDoorAssignedListViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void FillControls(AccessDoor[] accessDoors)
        {
            // Each call binds a new collection, and the previous one is dropped.
            _accessDoorCollection = new AccessDoorCollection(accessDoors.ToList());
            base.DataSource = _accessDoorCollection;
        }

        #endregion IAccessPointAccessDoorAssignedListView Members

        public void OnTestCommand()
        {
            // With no handler attached, the test command does nothing.
            if (EventsHandler == null)
            {
                return;
            }
            EventsHandler.OnTestCommand();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the container that Dispose releases.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            AutoScaleMode = AutoScaleMode.Font;
        }
    }
}
