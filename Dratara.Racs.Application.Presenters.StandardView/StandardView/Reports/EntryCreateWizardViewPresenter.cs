/*
 * Walks through creating an access door on a controller, with its entry and optional exit access
 * points and, if asked, access rights assigned to persons or credentials. The view moves between
 * numbered pages. OnStepChanging validates the page being left when going forward, and
 * OnStepChanged reacts to the page entered. Entering the storing page writes everything through
 * the data services. _currentPage is the state the two step handlers share. SetSupportedPages
 * recomputes which pages exist whenever the entry type or the rights option changes. AddedRowId,
 * set once the door is stored, decides the dialog result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Views.StandardView.Common;
using Dratara.Domain.Core;
using Dratara.Domain.Core.Localization;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// The wizard that creates an entry on a controller: a door with its entry access point (and exit point for a
    /// two-side entry) and, when asked, the entry and exit rights (new ones, with a rule for the point and a schedule,
    /// or existing ones) assigned to the credentials or persons checked. Pages: 0 controller, 1 entry type, 2 the
    /// door, 3 and 4 entry and exit rights, 5 what the rights go to, 6 and 7 their assignment, 8 storing, 9 sending
    /// the configuration, 10 done. Opened with a controller's ID, it starts on the entry type.
    /// </summary>
    [ViewPresenter]
    public class EntryCreateWizardViewPresenter : DialogViewPresenter<IEntryCreateWizardView>, IEntryCreateWizardViewPresenter,
        IEntryCreateWizardViewEvents
    {
        /// <summary>
        /// The step handlers compare these indexes with &lt; and &lt;=, so their numeric order is
        /// the order of the wizard.
        /// </summary>
        private const int ControllerPage = 0, EntryTypePage = 1, DoorPage = 2, EntryRightsPage = 3, ExitRightsPage = 4,
            RightsObjectPage = 5, EntryAssignPage = 6, ExitAssignPage = 7, StoringPage = 8, SendConfigurationPage = 9, CompletePage = 10;

        /// <summary>
        /// Page last entered; it is set only in OnStepChanged and starts at the controller page.
        /// </summary>
        private int _currentPage;

        public EntryCreateWizardViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // Next and Cancel are always enabled by their bindings; a forward move is still
            // refused in OnStepChanging when the page is invalid.
            BindCommand(ApplicationCommandCodes.SelectNextPage, OnNextCommand, () => CommandState.Enabled);
            BindCommand(ApplicationCommandCodes.Cancel, OnCancelCommand, () => CommandState.Enabled);
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AccessDoor;

        /// <summary>Closing the wizard is never refused; its other commands as the operator's permissions on doors allow.</summary>
        public override CommandState GetCommandState(ICommand command)
        {
            // Cancel takes its state from its own binding, or from the unbound-command state, and
            // never from the base rule used for the other commands.
            return command.CommandCode == ApplicationCommandCodes.Cancel
                ? CommandTargetBindings.QueryState(command) ?? UnboundCommandState(command)
                : base.GetCommandState(command);
        }

        /// <summary>The door created (after storing).</summary>
        public int AddedRowId { get; private set; }

        /// <summary>The controller the wizard was opened for; none when opened from a list of all doors (ID 0).</summary>
        private int? AccessControllerId => ViewParameters is EntryCreateWizardViewParameters parameters && parameters.AccessControllerId != 0
            ? parameters.AccessControllerId : (int?)null;

        protected override bool FillView()
        {
            // FillView returns whatever Try reports for the whole fill.
            return this.Try(() =>
            {
                DialogView.FillNetworks(Services.Data<INetworkProxyService>().GetAllListItems());
                // One schedule list is read and used for both the entry and the exit rights.
                var schedules = Services.Data<IScheduleProxyService>().GetAll();
                DialogView.FillEntrySchedules(schedules);
                DialogView.FillExitSchedules(schedules);
                // Template rights are kept out of the existing rights that can be chosen.
                DialogView.FillAccessRights(Services.Data<IAccessRightsProxyService>().GetAll(CurrentSessionToken)
                    .Where(r => !r.IsTemplate).Cast<NamedEntityBase>().ToList());
                // the controller's wiring and the devices' entry templates stand nowhere in the domain: their lists stay empty
                DialogView.FillPhysicalCredentialDataInputs(new List<Dratara.Domain.Common.Entities.DeviceObject>());
                DialogView.FillPhysicalInputs(new List<Dratara.Domain.Common.Entities.DeviceObject>());
                DialogView.FillPhysicalOutputs(new List<Dratara.Domain.Common.Entities.DeviceObject>());
                DialogView.FillDevicesWithTemplates(new List<Device>());
                // Turned off because the list of devices with templates is left empty.
                DialogView.EnableUseDeviceTemplateOption(false);
                // The door name starts empty, so the door page fails validation until a name is
                // typed.
                DialogView.FillAccessDoorName(new AccessDoor { Name = string.Empty });
                DialogView.AssignPageChangeEvents();
                // The first set of pages follows whatever CreateRights and IsOneSideEntry the view
                // starts with.
                SetSupportedPages();
                DialogView.ShowEntryTypeSelectControls();
                // When opened for a controller, that controller is the only one listed, the wizard
                // opens on the entry type, and the earlier pages are disabled so the controller
                // cannot be changed.
                if (AccessControllerId != null)
                {
                    var controller = Services.Data<IAccessControllerProxyService>().GetById(AccessControllerId.Value);
                    DialogView.FillControllers(new List<AccessController> { controller });
                    DialogView.GoToPage(EntryTypePage);
                    DialogView.DisablePagesBefore(EntryTypePage);
                }
                else
                {
                    DialogView.ShowControllerSelectControls();
                }
                DialogView.UpdateNavigationMenu();
            });
        }

        /// <summary>
        /// A controller given when the wizard opened wins over the one picked in the view.
        /// </summary>
        private int? ControllerId => AccessControllerId ?? DialogView.AccessControllerID;

        /// <summary>The pages the answers so far lead through.</summary>
        private void SetSupportedPages()
        {
            // The controller, type, door, storing, sending and done pages are always present.
            // Example: a one-side entry with rights gives 0,1,2,3,5,6,8,9,10.
            var pages = new List<int> { ControllerPage, EntryTypePage, DoorPage };
            if (DialogView.CreateRights)
            {
                pages.Add(EntryRightsPage);
                if (!DialogView.IsOneSideEntry)
                {
                    pages.Add(ExitRightsPage);
                }
                pages.Add(RightsObjectPage);
                pages.Add(EntryAssignPage);
                if (!DialogView.IsOneSideEntry)
                {
                    pages.Add(ExitAssignPage);
                }
            }
            pages.AddRange(new[] { StoringPage, SendConfigurationPage, CompletePage });
            DialogView.SetSupportdPages(pages.ToArray());
        }

        public void OnNetworkChanged()
        {
            var networkId = DialogView.NetworkID;
            // With no network chosen, the controller list is emptied.
            DialogView.FillControllers(networkId == null ? new List<AccessController>()
                : Services.Data<IAccessControllerProxyService>().GetByNetworkId(networkId.Value));
        }

        public void OnNextCommand() => DialogView.GoToNextPage();

        public void OnPrevCommand() => DialogView.GoToPreviousPage();

        public void OnSendConfigurationCommand() => DialogView.ShowSendConfigurationView();

        public void OnUseDeviceTemplateOptionChanged()
        {
            DialogView.EnableDevicesSelection(DialogView.UseDeviceTemplate);
            // Turning the option on preselects the first template; turning it off clears the
            // chosen device.
            if (DialogView.UseDeviceTemplate)
            {
                DialogView.SelectFirstDeviceTemplate();
            }
            else
            {
                DialogView.ClearSelectedDevice();
            }
        }

        public void OnSelectedDeviceChanged()
        {
        }

        public void OnShowDeviceSchemaCommand()
        {
        }

        public void OnEntryRightsCreateModeChanged()
        {
            // The existing and new modes exclude each other: only the controls of the chosen mode
            // are enabled.
            if (DialogView.UseExistingEntryRights)
            {
                DialogView.EnableUseExistingEntryRighsOptions();
                DialogView.DisableCreteEntryRightsOptions();
            }
            else
            {
                DialogView.DisableUseExistingEntryRightsOptions();
                DialogView.EnableCreteEntryRightsOptions();
            }
        }

        public void OnExitRightsCreateModeChanged()
        {
            if (DialogView.UseExistingExitRights)
            {
                DialogView.EnableUseExistingExitRighsOptions();
                DialogView.DisableCreteExitRightsOptions();
            }
            else
            {
                DialogView.DisableUseExistingExitRightsOptions();
                DialogView.EnableCreteExitRightsOptions();
            }
        }

        public void OnCreateOrUpdateRightsOptionChanged()
        {
            // Toggling the rights option adds or removes the rights pages, so the navigation menu
            // is rebuilt.
            SetSupportedPages();
            DialogView.UpdateNavigationMenu();
        }

        /// <summary>Going forward, the page left must be filled in; going back is always allowed.</summary>
        public bool OnStepChanging(object nextPageIndex)
        {
            var next = Convert.ToInt32(nextPageIndex);
            // Staying on a page or going back skips validation.
            if (next <= _currentPage)
            {
                return true;
            }
            // Only the page being left is checked, even when the move jumps over several pages.
            var validation = ValidatePage(_currentPage);
            if (validation.HasErrors())
            {
                DialogView.ShowValidatingErrors(validation);
                return false;
            }
            DialogView.ClearValidatingErrors();
            return true;
        }

        /// <summary>
        /// Pages without a case here, such as the entry type, rights object and assignment pages,
        /// always pass.
        /// </summary>
        private ValidationResult ValidatePage(int page)
        {
            var result = new ValidationResult();
            switch (page)
            {
                case ControllerPage:
                    if (ControllerId == null)
                    {
                        result.Add(Required("AccessController"));
                    }
                    break;
                case DoorPage:
                    if (string.IsNullOrWhiteSpace(DialogView.AccessDoorName))
                    {
                        result.Add(Required("AccessDoorName"));
                    }
                    break;
                case EntryRightsPage:
                    CheckRights(result, DialogView.UseExistingEntryRights, DialogView.ExistingEntryRightsIds, DialogView.EntryRightsName,
                        "ExistingEntryRights", "EntryRightsName");
                    break;
                case ExitRightsPage:
                    CheckRights(result, DialogView.UseExistingExitRights, DialogView.ExistingExitRightsIds, DialogView.ExitRightsName,
                        "ExistingExitRights", "ExitRightsName");
                    break;
            }
            return result;
        }

        private static void CheckRights(ValidationResult result, bool useExisting, int[] existingIds, string name, string existingProperty, string nameProperty)
        {
            // In existing mode at least one rights ID must be chosen; in new mode the name must
            // not be blank. The error names the property of the mode in use.
            if (useExisting ? existingIds == null || existingIds.Length == 0 : string.IsNullOrWhiteSpace(name))
            {
                result.Add(Required(useExisting ? existingProperty : nameProperty));
            }
        }

        /// <summary>
        /// Every error of the wizard carries the name-required message, including those for the
        /// controller and the rights lists.
        /// </summary>
        private static ValidationInfo Required(string propertyName)
        {
            return new ValidationInfo
            {
                PropertyName = propertyName, Message = EntityValidationLocalization.NameIsRequired, ValidationInfoType = ValidationInfoType.Error
            };
        }

        public void OnStepChanged(object pageIndex)
        {
            // The previous page tells the assignment pages whether the move was forward.
            var previousPage = _currentPage;
            _currentPage = Convert.ToInt32(pageIndex);
            switch (_currentPage)
            {
                case DoorPage:
                    // A one-side entry hides the exit input choice and clears it, so no exit input
                    // stays selected.
                    if (DialogView.IsOneSideEntry)
                    {
                        DialogView.HideExitCredentialDataInputSelectionOption();
                        DialogView.ClearExitCredentialDataInput();
                    }
                    else
                    {
                        DialogView.ShowExitCredentialDataInputSelectionOption();
                    }
                    // The entry type is chosen on the page before, so the page set is recomputed
                    // on arriving here.
                    SetSupportedPages();
                    break;
                case EntryRightsPage:
                    // The rights name defaults from the door name unless the view says the name
                    // should stay as it is.
                    if (!DialogView.ShouldEntryRightsNameStayUnchanged)
                    {
                        DialogView.FillRightsForEntryDefaultName(DialogView.AccessDoorName);
                    }
                    break;
                case ExitRightsPage:
                    if (!DialogView.ShouldExitRightsNameStayUnchanged)
                    {
                        DialogView.FillRightsForExitDefaultName(DialogView.AccessDoorName);
                    }
                    break;
                case EntryAssignPage:
                case ExitAssignPage:
                    // filled coming forward (the rights' object may have changed); coming back keeps what was ticked
                    if (previousPage < _currentPage)
                    {
                        FillAssignList(_currentPage == EntryAssignPage);
                    }
                    break;
                case StoringPage:
                    // Entering the storing page is what writes the door, points and rights.
                    StoreEntry();
                    break;
            }
            DialogView.UpdateNavigationMenu();
        }

        /// <summary>The credentials, or the persons, the new rights can be given to.</summary>
        private void FillAssignList(bool entry)
        {
            // The object type chosen on the rights object page decides between persons and
            // credentials.
            if (DialogView.SelectedRightsObjectType == (short)RightsObjectType.AccessUser)
            {
                var users = Services.Data<IAccessUserPersonProxyService>().GetAll(CurrentSessionToken)
                    .Select(p => new CheckableAccessUser { ID = p.ID, Name = p.Name, Description = p.Description }).ToList();
                if (entry)
                {
                    DialogView.CustomizeEntryRightsAssignListToAccessUser();
                    DialogView.FillEntryAccessUsers(users);
                }
                else
                {
                    DialogView.CustomizeExitRightsAssignListToAccessUser();
                    DialogView.FillExitAccessUsers(users);
                }
                return;
            }
            // Credentials are all listed, each marked enabled.
            var credentials = Services.Data<IAccessCredentialProxyService>().GetAll()
                .Select(c => new CheckableAccessCredential { ID = c.ID, AccessCredential = c, Enable = true }).ToList();
            if (entry)
            {
                DialogView.CustomizeEntryRightsAssignListToCredential();
                DialogView.FillEntryAccessCredentials(credentials);
            }
            else
            {
                DialogView.CustomizeExitRightsAssignListToCredential();
                DialogView.FillExitAccessCredentials(credentials);
            }
        }

        /// <summary>Stores the entry on the storing page: on success the wizard goes on, else the page shows the error.</summary>
        private void StoreEntry()
        {
            // Cleared first, so a retry shows only the messages of the new attempt.
            DialogView.ClearStoringMessages();
            DialogView.ClearStoringProgress();
            // Try returns false when Store fails; the failure's message, or the standard adding
            // text, is shown instead.
            var stored = this.Try(Store);
            if (stored)
            {
                DialogView.ChangeProgress(100);
                DialogView.SetCurrentPageOk();
                // Pages before storing are disabled because entering the storing page again would
                // store a second door.
                DialogView.DisablePagesBefore(StoringPage);
                // Observers are told of the new door by its ID.
                Notify(AddedRowId, Dratara.Application.Services.ObservableManagerService.ObservableEventType.Added);
            }
            else
            {
                DialogView.AppendSavingDataError(LastException?.Message ?? StandardErrorMessages.AddingErrorText);
                DialogView.SetCurrentPageError();
            }
        }

        private void Store()
        {
            // Not null here: the controller page refuses to move forward without a controller, and
            // opening with a controller supplies one.
            var controllerId = ControllerId.Value;
            var door = new AccessDoor
            {
                Name = DialogView.AccessDoorName, Description = DialogView.AccessDoorDescription, AccessControllerID = controllerId,
                DoorPulseTime = DialogView.AccessDoorLockOpenTime
            };
            // The door is validated before anything is inserted.
            door.Validate();
            // Set as soon as the door exists, so even if a later step fails, Cancel still reports
            // Success (see CanceledDialogResult).
            AddedRowId = Services.Data<IAccessDoorProxyService>().Insert(door);
            DialogView.AppendSavingDataInfo(door.Name);
            var points = Services.Data<IAccessPointProxyService>();
            // The entry point takes the door's name and the input chosen for entry credentials.
            var entryPointId = points.Insert(new AccessPoint
            {
                Name = door.Name, AccessControllerID = controllerId, CredentialDataInputWithCardHolderID = DialogView.EntryCredentialDataInputID
            });
            // Only a two-side entry gets an exit point; with none, the exit rights below are
            // skipped.
            var exitPointId = DialogView.IsOneSideEntry ? (int?)null : points.Insert(new AccessPoint
            {
                Name = door.Name, AccessControllerID = controllerId, CredentialDataInputWithCardHolderID = DialogView.ExitCredentialDataInputID
            });
            // Half done once the door and points are stored; StoreEntry sets 100 after Store
            // returns.
            DialogView.ChangeProgress(50);
            // Without rights, storing ends after the door and points.
            if (!DialogView.CreateRights)
            {
                return;
            }
            var entryRights = Rights(DialogView.UseExistingEntryRights, DialogView.ExistingEntryRightsIds, DialogView.EntryRightsName,
                DialogView.EntryRightsDescription, DialogView.EntryRightsScheduleID, entryPointId);
            Assign(entryRights, DialogView.SelectedEntryObjectsIds);
            if (exitPointId != null)
            {
                var exitRights = Rights(DialogView.UseExistingExitRights, DialogView.ExistingExitRightsIds, DialogView.ExitRightsName,
                    DialogView.ExitRightsDescription, DialogView.ExitRightsScheduleID, exitPointId.Value);
                Assign(exitRights, DialogView.SelectedExitObjectsIds);
            }
        }

        /// <summary>The existing rights chosen, or new rights letting through the point in the schedule's time.</summary>
        private int[] Rights(bool useExisting, int[] existingIds, string name, string description, int? scheduleId, int pointId)
        {
            if (useExisting)
            {
                // Existing rights are passed through as chosen; a null choice becomes an empty
                // array, which Assign ignores.
                return existingIds ?? new int[0];
            }
            var rights = Services.Data<IAccessRightsProxyService>();
            // New rights are enabled and get a single positive rule.
            var rightsId = rights.Insert(new AccessRights { Name = name, Description = description, Enable = true });
            // The rule's time range specifier depends on whether a schedule was chosen, and its
            // parameter value is the new point's ID.
            rights.InsertAccessRule(rightsId, new AccessRule
            {
                AccessRightsID = rightsId, Enable = true, Type = (byte)AccessRuleType.Positive,
                TimeRangeSpecifier = (byte)(scheduleId == null ? 0 : 1), ScheduleID = scheduleId, ParameterSpecifier = 1, ParameterValue = pointId
            });
            DialogView.AppendSavingDataInfo(name);
            return new[] { rightsId };
        }

        private void Assign(int[] rightsIds, IList<int> objectIds)
        {
            // Nothing is assigned when there are no rights or no checked objects.
            if (rightsIds.Length == 0 || objectIds == null)
            {
                return;
            }
            if (DialogView.SelectedRightsObjectType == (short)RightsObjectType.AccessUser)
            {
                var persons = Services.Data<IAccessUserPersonProxyService>();
                foreach (var id in objectIds)
                {
                    // Each checked person gets every rights ID, active from now with
                    // DateTime.MaxValue as expiry.
                    persons.AssignAccessRights(id, rightsIds.Select(r => new Dratara.Racs.Domain.MainModule.Dto.AssignedRightesData
                    {
                        RightsID = r, ActivationTime = DateTime.Now, ExpiryTime = DateTime.MaxValue
                    }).ToList());
                }
                return;
            }
            var credentials = Services.Data<IAccessCredentialProxyService>();
            foreach (var id in objectIds)
            {
                // Each credential is loaded by ID before the rights are assigned to it.
                credentials.AssignAccessRights(credentials.GetById(id), rightsIds, true, CurrentSessionToken);
            }
        }

        /// <summary>Finish (after storing) ends the wizard with the door added.</summary>
        protected override object Save() => AddedRowId != 0 ? SuccessDialogResult : CanceledDialogResult;

        protected override void ShowValidatingErrors(ValidationResult validationResult) => DialogView.ShowValidatingErrors(validationResult);

        protected override object SuccessDialogResult => AddViewDialogResult.Success;

        protected override object ErrorDialogResult => AddViewDialogResult.Error;

        /// <summary>
        /// Closing after the door was stored still returns Success, so the caller sees the added
        /// door.
        /// </summary>
        protected override object CanceledDialogResult => AddedRowId != 0 ? AddViewDialogResult.Success : AddViewDialogResult.Canceled;

        protected override string SavingErrorText => StandardErrorMessages.AddingErrorText;
    }
}
