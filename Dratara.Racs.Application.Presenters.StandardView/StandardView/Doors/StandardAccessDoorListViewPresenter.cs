/*
 * Lists access doors for the entity-list base presenter and adds door-specific commands.
 * GetEntities picks one of three scopes from MasterId and ViewRunParameters. FillControls fills
 * the lookups and shows the controller column only when all doors are listed, and the other
 * overrides fetch, delete, add or edit a door. The constructor binds the credentials, users, entry
 * wizard and bulk edit commands; the row-bound ones take their state from RowCommandState. The
 * focused row's ID drives the allowed users, credentials and remote command dialogs, while bulk
 * edit works on the view's selected valid rows.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Common;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The doors of a standard controller (the view's Id), one door, or the doors of all
    /// controllers with their controller's column: add, edit, delete, the users and credentials a door lets through, and
    /// the entry creation wizard.
    /// </summary>
    [ViewPresenter]
    public class StandardAccessDoorListViewPresenter : EntityListViewPresenter<IAccessDoorListView, AccessDoor>, IAccessDoorListViewEvents
    {
        public StandardAccessDoorListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // Bound once, in the constructor. The wizard is always enabled; the other three follow
            // the row state.
            BindCommand(ApplicationCommands.AccessorCredentialsList, OnShowAllowedCredentialsCommand, RowCommandState);
            BindCommand(ApplicationCommands.AccessorUsersList, OnShowAllowedUsersCommand, RowCommandState);
            BindCommand(ApplicationCommands.CreateAccessDoorEntry, OnShowModalEntryCreateWizardViewCommand, () => CommandState.Enabled);
            BindCommand(RacsApplicationCommands.EditAccessDoorCollection, OnEditManyCommand, RowCommandState);
        }

        private IAccessDoorProxyService AccessDoorService
        {
            get { return Services.GetService<IServerProxy>().GetService<IAccessDoorProxyService>(); }
        }

        public override short SystemObjectCode
        {
            get { return SystemObject.AccessDoor; }
        }

        /// <summary>
        /// A door's own document (the presenter keyed by the door's ID) lists that door; the
        /// controller's ("ID_Doors") lists the controller's doors.
        /// </summary>
        protected override IEnumerable<AccessDoor> GetEntities()
        {
            // For example: MasterId 0 loads all doors, MasterId 42 with run parameters "42" loads
            // door 42 alone, and MasterId 42 with "42_Doors" loads controller 42's doors.
            if (MasterId == 0)
            {
                return AccessDoorService.GetAll();
            }
            if (ViewRunParameters == MasterId.ToString())
            {
                // A door that is not found gives an empty sequence instead of a null row.
                return new[] { AccessDoorService.GetById(MasterId) }.Where(d => d != null);
            }
            return AccessDoorService.GetByControllerId(MasterId);
        }

        protected override AccessDoor GetEntity(int id)
        {
            return AccessDoorService.GetById(id);
        }

        protected override void FillControls(AccessDoor[] entities)
        {
            ListView.FillSchedules(AccessDoorLookups.DoorModeSchedules(Services));
            ListView.FillAutoRelockValues(AccessDoorLookups.AutoRelockValues);
            ListView.FillElevatorSideValues(AccessDoorLookups.ElevatorSides);
            ListView.FillKeypadShortcutValues(AccessDoorLookups.KeypadShortcutValues);
            // The controller column is shown only when doors of all controllers are listed.
            if (MasterId == 0)
            {
                ListView.ShowAccessControllerColumn();
            }
            else
            {
                ListView.HideAccessControllerColumn();
            }
            ListView.FillControls(entities);
        }

        protected override void DeleteEntity(AccessDoor entity)
        {
            AccessDoorService.Delete(entity, false, false);
        }

        protected override IAddViewPresenter CreateAddViewPresenter()
        {
            return PresenterManager.CreatePresenterInstance<IAccessDoorAddViewPresenter>();
        }

        protected override object CreateAddViewParameters()
        {
            // Id carries MasterId, so a door added from a controller's list goes to that
            // controller; it is 0 when all doors are listed. GroupID is left unset.
            return new AccessDoorAddViewParameters { Id = MasterId };
        }

        protected override IEditViewPresenter CreateEditViewPresenter(int id)
        {
            return PresenterManager.CreatePresenterInstance<IAccessDoorEditViewPresenter>(id.ToString());
        }

        public override void OnSelectedRowChanged()
        {
            // A null SelectedRowId means no focused row, and the users and credentials option is
            // then disabled. This runs before the base handles the change.
            ListView.EnableShowAllowedUserAndCredentialsOption(SelectedRowId != null);
            base.OnSelectedRowChanged();
        }

        /// <summary>Opens the remote commands of the focused object.</summary>
        public void OnExecuteRemoteCommand()
        {
            // Does nothing without a focused row. The row ID is turned into an int with
            // Convert.ToInt32, so 15 or "15" both give 15.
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
                // The presenter is keyed by the selected row's ID text. Its parameters carry this
                // list's system object code and the door's ID.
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

        /// <summary>Runs the entry creation wizard on the controller, then shows its doors again.</summary>
        public void OnShowModalEntryCreateWizardViewCommand()
        {
            // The view is refreshed after the wizard whatever its result. MasterId is passed as
            // is, so it is 0 when all doors are listed.
            PresenterManager.CreatePresenterInstance<IEntryCreateWizardViewPresenter>()
                .ShowDialog(result => RefreshView(), new EntryCreateWizardViewParameters(MasterId), View);
        }

        /// <summary>Sets the pulse, extended pulse and open-too-long times of the selected doors at once.</summary>
        public void OnEditManyCommand()
        {
            // Only the rows the view reports as selected and valid are used; a null or empty
            // selection opens nothing.
            var doors = ListView.GetSelectedValidDataRows();
            if (doors == null || doors.Count == 0)
            {
                return;
            }
            var presenter = new AccessDoorBulkEditViewPresenter(Services, null);
            object result = null;
            // The callback stores the dialog result in result, which is read after ShowDialog
            // returns. If the callback has not run, result stays null and no rows change.
            presenter.ShowDialog(r => result = r, doors, View);
            // Equals copes with a null or boxed result. Only Success writes the presenter's
            // UpdatedDoors back into the selected rows, without reloading the list.
            if (Equals(result, EditViewDialogResult.Success))
            {
                ListView.UpdateSelectedRows(presenter.UpdatedDoors);
            }
        }
    }
}
