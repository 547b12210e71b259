/*
 * Lists access doors chosen from the run parameters and the owner. A numeric parameter selects
 * that one door. Otherwise an OwnerId of 0 lists the doors of every non-standard controller, and
 * any other owner lists that controller's doors. Add and edit open their own presenters through
 * PresenterManager. The row commands open the remote-command, allowed-users and
 * allowed-credentials views for the selected row, and the edit-many command runs the bulk edit and
 * updates the selected rows on success.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Common;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The doors (floors) of a KONE controller (parameter "{controller id}_Floors"), or the one door a door's
    /// node opens (parameter "{door id}"), with the door list's commands; with no controller (the main window's
    /// document), the floors of all such controllers.
    /// </summary>
    [ViewPresenter]
    public class KoneAccessDoorListViewPresenter : EntityListViewPresenter<IKoneAccessDoorListView, AccessDoor>, IAccessDoorListViewEvents
    {
        public KoneAccessDoorListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // The collection-edit command is bound to OnEditManyCommand, with its enabled state
            // taken from RowCommandState.
            BindCommand(RacsApplicationCommands.EditAccessDoorCollection, OnEditManyCommand, RowCommandState);
        }

        public override short SystemObjectCode => SystemObject.AccessDoor;

        /// <summary>
        /// Resolved through Services on every read.
        /// </summary>
        private IAccessDoorProxyService Doors => Services.Data<IAccessDoorProxyService>();

        /// <summary>
        /// Only a plain integer counts as a door: "42" gives 42, while "5_Floors", null or any text
        /// that does not parse gives 0.
        /// </summary>
        private int DoorId => int.TryParse(ViewRunParameters, out var id) ? id : 0;

        protected override IEnumerable<AccessDoor> GetEntities()
        {
            // The door ID is checked first. For "42", door 42 is fetched, and a null result is
            // filtered out, so a missing door gives an empty list. Without a door ID, OwnerId 0
            // lists all floors and any other owner lists that controller's doors.
            return DoorId != 0 ? new[] { Doors.GetById(DoorId) }.Where(d => d != null) : OwnerId == 0 ? AllFloors() : Doors.GetByControllerId(OwnerId);
        }

        /// <summary>The doors of all the controllers that are no standard controllers, as the tree tells floors from doors.</summary>
        private IEnumerable<AccessDoor> AllFloors()
        {
            // IDs are cast to int? so Contains can compare them with the nullable
            // AccessControllerID. A door with no controller never matches, because the list holds
            // no null.
            var controllerIds = Services.Data<IAccessControllerProxyService>().GetAllListItems()
                .Where(c => !c.ControllerType.IsStandardController()).Select(c => (int?)c.ID).ToList();
            // Every door is loaded and then filtered in memory against the controller list.
            return Doors.GetAll().Where(d => controllerIds.Contains(d.AccessControllerID));
        }

        protected override AccessDoor GetEntity(int id) => Doors.GetById(id);

        protected override void FillControls(AccessDoor[] rows) => ListView.FillControls(rows);

        protected override void DeleteEntity(AccessDoor entity) => Doors.Delete(entity, false, false);

        protected override IAddViewPresenter CreateAddViewPresenter() => PresenterManager.CreatePresenterInstance<IKoneAccessDoorAddViewPresenter>();

        protected override object CreateAddViewParameters()
        {
            // When one door is opened, the new door goes to that door's controller, or 0 if the
            // door is not found. Otherwise it goes to OwnerId.
            return new AccessDoorAddViewParameters { Id = DoorId != 0 ? Doors.GetById(DoorId)?.AccessControllerID ?? 0 : OwnerId };
        }

        protected override IEditViewPresenter CreateEditViewPresenter(int id) => PresenterManager.CreatePresenterInstance<IKoneAccessDoorEditViewPresenter>(id.ToString());

        /// <summary>
        /// Does nothing with no selected row. The row ID is converted with Convert.ToInt32, and the
        /// dialog's result is ignored.
        /// </summary>
        public void OnExecuteRemoteCommand()
        {
            if (SelectedRowId != null)
            {
                PresenterManager.CreatePresenterInstance<IAccessControllerRemoteCommandViewPresenter>()
                    .ShowDialog(result => { }, new AccessControllerRemoteCommandViewParameters(SystemObjectCode, System.Convert.ToInt32(SelectedRowId)), View);
            }
        }

        public void OnShowAllowedUsersCommand()
        {
            if (SelectedRowId != null)
            {
                // The row ID is passed twice: as the presenter's run parameter string and inside
                // the view parameters.
                PresenterManager.CreatePresenterInstance<IAccessDoorAllowedUsersViewPresenter>(SelectedRowId.ToString())
                    .ShowView(parameters: new AccessDoorAllowedUsersViewParameters(SystemObjectCode, System.Convert.ToInt32(SelectedRowId)));
            }
        }

        public void OnShowAllowedCredentialsCommand()
        {
            if (SelectedRowId != null)
            {
                PresenterManager.CreatePresenterInstance<IAccessDoorAllowedCredentialsViewPresenter>(SelectedRowId.ToString())
                    .ShowView(parameters: new AccessDoorAllowedCredentialsViewParameters(SystemObjectCode, System.Convert.ToInt32(SelectedRowId)));
            }
        }

        public void OnShowModalEntryCreateWizardViewCommand()
        {
            // Runs whether or not a row is selected, opens the wizard for OwnerId and refreshes
            // the list whatever the result.
            PresenterManager.CreatePresenterInstance<IEntryCreateWizardViewPresenter>()
                .ShowDialog(result => RefreshView(), new EntryCreateWizardViewParameters(OwnerId), View);
        }

        /// <summary>Sets the pulse, extended pulse and open-too-long times of the selected doors at once, as the door list does.</summary>
        public void OnEditManyCommand()
        {
            // With no valid selected rows, the bulk dialog is never opened.
            var doors = ListView.GetSelectedValidDataRows();
            if (doors.Count == 0)
            {
                return;
            }
            var presenter = new AccessDoorBulkEditViewPresenter(Services, null);
            object result = null;
            // result stays null unless the callback has run by the time ShowDialog returns. Any
            // result other than EditViewDialogResult.Success leaves the rows unchanged.
            presenter.ShowDialog(r => result = r, doors, View);
            if (Equals(result, EditViewDialogResult.Success))
            {
                // Only the selected rows are refreshed, from the presenter's UpdatedDoors, without
                // reloading the whole list.
                ListView.UpdateSelectedRows(presenter.UpdatedDoors);
            }
        }
    }
}
