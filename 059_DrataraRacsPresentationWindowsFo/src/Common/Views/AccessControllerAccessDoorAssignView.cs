/*
 * Shows access doors in a selectable grid and hands back the IDs of the chosen rows, acting as the
 * dialog view behind IAccessControllerAccessDoorAssignView. FillControls must run before
 * UpdateSelectedRow or ShowSelectedRowInfoDeletedByAnotherUser, because both work on the
 * collection it creates and binds as the grid's data source. Command states from the caller drive
 * the OK button for code 1026, are ignored for code 1, and go to AssignView for every other code.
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
using System.Linq;
using System.ComponentModel;
using System.Windows.Forms;

namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
    public partial class AccessControllerAccessDoorAssignView : AssignView, IAccessControllerAccessDoorAssignView
    {
        /// <summary>
        /// Holds the doors bound to the grid; a new collection replaces it on each FillControls
        /// call.
        /// </summary>
        private AccessDoorCollection _accessDoorCollection;

        public AccessControllerAccessDoorAssignView()
        {
            InitializeComponent();
        }
        protected override void InitGridColumns()
        {
            AddColumnToGrid(GridControlHelper.CreateColumn("ID", 1).Width(40));
            AddColumnToGrid(GridControlHelper.CreateColumn("Name", 2).Caption("Name").Width(200));
            AddColumnToGrid(GridControlHelper.CreateColumn("Description", 2).Caption("Description").Width(600));
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case 1:
                    break;
                case 1026:
                    // OK stays visible when it is only disabled; only the Hiden state hides it.
                    btnOK.Enabled = IsEnabled(commandState);
                    btnOK.Visible = commandState != CommandState.Hiden;
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        /// <summary>
        /// Hides the base property with a typed one; the getter casts, so a handler of another type
        /// stored through the base throws InvalidCastException here.
        /// </summary>
        public new IAccessControllerAccessDoorAssignViewEvents EventsHandler
        {
            get
            {
                return (IAccessControllerAccessDoorAssignViewEvents)base.EventsHandler;
            }
            set
            {
                base.EventsHandler = value;
            }
        }

        public void FillControls(AccessDoor[] accessDoors)
        {
            _accessDoorCollection = new AccessDoorCollection(accessDoors.ToList());
            base.DataSource = _accessDoorCollection;
        }

        public override object GetSelectedRowId()
        {
            // Returns null when nothing is focused or the focused row is not a door.
            if (FocusedRow is AccessDoor)
            {
                return ((AccessDoor)FocusedRow).ID;
            }
            return null;
        }

        public override object[] GetSelectedRowIds()
        {
            // Each selected row is expected to hold an AccessDoor; the IDs come back boxed, in the
            // order the grid reports the handles.
            var result = GetSelectedRowsHandles().Select(rowHandle => GetRow(rowHandle) as AccessDoor)
                                                    .Select(AccessDoor => AccessDoor.ID).Cast<object>().ToArray();
            return result;
        }

        public override void UpdateSelectedRow(object data)
        {
            // Null also fails this type test, so a null argument throws instead of being ignored.
            if (!(data is AccessDoor))
               throw new ArgumentException("Invalid param type", "data");
            var accessDoor = data as AccessDoor;
            // Single finds the one entry with the same ID and throws if there is none or more than
            // one; the new object then replaces it at that index, so door 5 held at index 2 is
            // swapped in place at index 2.
            _accessDoorCollection[_accessDoorCollection.IndexOf(_accessDoorCollection.Single(ap => ap.ID == accessDoor.ID))] = accessDoor;
        }

        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            (FocusedRow as AccessDoor).State = (byte)DomainObjectState.Detached;
            // Marks the focused door as detached and resets the bindings so the grid redraws it;
            // the focused row must be a door.
            _accessDoorCollection.ResetBindings();
        }
    }
}
