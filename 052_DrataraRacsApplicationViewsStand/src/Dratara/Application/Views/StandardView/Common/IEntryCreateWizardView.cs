/*
 * Declares a wizard that creates an access door on a controller. The user picks a network, a
 * controller and one- or two-side entry, and sets up inputs and outputs by hand or from a device
 * template. Entry and exit rights are created or reused, with schedules, and assigned to
 * credentials or users; then the data is saved and the configuration sent. The caller fills each
 * page's lists and reads choices back, mostly as nullable ids that match combo boxes with null
 * text. Navigation, page status and storing feedback follow the person wizard's pattern.
 */
using System.Collections.Generic;
using System.Drawing;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Application.Views.StandardView.Common
{
    public interface IEntryCreateWizardView : IDialog, IEntryCreateWizardViewLocalizableElements
    {
        IEntryCreateWizardViewEvents EventsHandler { get; set; }

        void GoToNextPage();
        void GoToPreviousPage();
        void GoToPage(int pageIndex);

        void ShowSendConfigurationView();

        void ShowControllerSelectControls();

        void ShowEntryTypeSelectControls();

        void FillNetworks(IList<Network> networks);

        void FillControllers(IList<AccessController> controllers);

        void FillAccessDoorName(AccessDoor accessDoor);

        void FillAccessRights(IList<NamedEntityBase> accessRightses);

        int? NetworkID { get; }

        int? AccessControllerID { get; }

        string AccessDoorName { get; }

        string AccessDoorDescription { get; }

        /// <summary>
        /// A plain int, unlike the nullable device ids below.
        /// </summary>
        int AccessDoorLockOpenTime { get; }

        /// <summary>
        /// Ids of the device objects chosen for each door role; FillPhysicalCredentialDataInputs,
        /// FillPhysicalOutputs and FillPhysicalInputs supply the candidates.
        /// </summary>
        int? EntryCredentialDataInputID { get; }

        int? ExitCredentialDataInputID { get; }

        int? DoorLockDeviceObjectID { get; }

        int? DoorBellDeviceObjectID { get; }

        int? DoorAlarmDeviceObjectID { get; }

        int? DoorContactDeviceObjectID { get; }

        int? ExitButtonDeviceObjectID { get; }

        /// <summary>
        /// Shows the result of validating the entered door data; ClearValidatingErrors removes it
        /// again.
        /// </summary>
        void ShowValidatingErrors(ValidationResult validationResult);

        void ClearValidatingErrors();

        bool IsOneSideEntry { get; }

        bool CreateRights { get; }

        /// <summary>
        /// Entry and exit rights come in mirrored sets. One option reuses existing rights by id;
        /// the other creates new rights from a name, a description and an optional schedule id. The
        /// ShouldStayUnchanged flags pair with the default names that FillRightsForEntryDefaultName
        /// and FillRightsForExitDefaultName fill in.
        /// </summary>
        bool UseDeviceTemplate { get; }
        bool UseExistingEntryRights { get; }
        int[] ExistingEntryRightsIds { get; }
        string EntryRightsName { get; }
        string EntryRightsDescription { get; }
        int? EntryRightsScheduleID { get; }
        bool ShouldEntryRightsNameStayUnchanged { get; }
        bool UseExistingExitRights { get; }
        int[] ExistingExitRightsIds { get; }
        string ExitRightsName { get; }
        string ExitRightsDescription { get; }
        int? ExitRightsScheduleID { get; }
        bool ShouldExitRightsNameStayUnchanged { get; }

        /// <summary>
        /// Returned as a short. Its page has check captions for credential, person, visitor, asset
        /// and user group.
        /// </summary>
        short SelectedRightsObjectType { get; }

        void FillRightsForEntryDefaultName(string defaultRightsName);

        void FillRightsForExitDefaultName(string defaultRightsName);

        void FillDevicesWithTemplates(List<Device> devices);

        void FillPhysicalCredentialDataInputs(IList<DeviceObject> physicalCredentialDataInputs);

        void FillPhysicalOutputs(IList<DeviceObject> physicalOutputs);

        void FillPhysicalInputs(IList<DeviceObject> physicalInputs);

        void FillEntrySchedules(IList<Schedule> schedules);

        void FillExitSchedules(IList<Schedule> schedules);

        /// <summary>
        /// Checkable candidates to receive the new rights, filled separately for entry and exit;
        /// SelectedEntryObjectsIds and SelectedExitObjectsIds read back the checked ids.
        /// </summary>
        void FillEntryAccessCredentials(IList<CheckableAccessCredential> checkableAccessCredentials);

        void FillExitAccessCredentials(IList<CheckableAccessCredential> checkableAccessCredentials);

        void FillEntryAccessUsers(IList<CheckableAccessUser> users);

        void FillExitAccessUsers(IList<CheckableAccessUser> users);

        IList<int> SelectedEntryObjectsIds { get; }

        IList<int> SelectedExitObjectsIds { get; }
        IControllerConfigurationSynchronizationView ControllerConfigurationSynchronizationView { get; }

        void HideExitCredentialDataInputSelectionOption();

        void ShowExitCredentialDataInputSelectionOption();

        void AppendSavingDataError(string error);

        void AppendSavingDataInfo(string info);

        void ChangeProgress(int progress);

        void ClearStoringProgress();

        void ClearStoringMessages();

        void ClearExitCredentialDataInput();

        void CustomizeEntryRightsAssignListToCredential();

        void CustomizeExitRightsAssignListToCredential();

        void CustomizeEntryRightsAssignListToAccessUser();

        void CustomizeExitRightsAssignListToAccessUser();

        /// <summary>
        /// Page set and page status members like the person wizard's; SetPageError marks a page by
        /// index rather than the current one.
        /// </summary>
        void SetSupportdPages(int[] supportedPages);

        void UpdateNavigationMenu();

        int[] DisablePagesBefore(int pageIndex);

        void DisablePage(int pageIndex);

        void EnablePage(int pageIndex);

        void SetCurrentPageOk();

        void SetCurrentPageError();

        void SetPageError(int pageIndex);
        bool UseExistingRightsForEntry { get; }
        bool UseExistingRightsForExit { get; }
        int? SelectedDeviceId { get; }

        /// <summary>
        /// Enable and Disable pairs switch the create and reuse controls for entry and exit rights
        /// independently.
        /// </summary>
        void EnableUseExistingEntryRighsOptions();
        void DisableCreteEntryRightsOptions();
        void DisableUseExistingEntryRightsOptions();
        void EnableCreteEntryRightsOptions();
        void EnableUseExistingExitRighsOptions();
        void DisableCreteExitRightsOptions();
        void DisableUseExistingExitRightsOptions();
        void EnableCreteExitRightsOptions();

        void SelectCreateNewEntryAccessRightsOption();

        void DisableUseExistingEntryRightsOptionsSelection();

        void SelectCreateNewExitAccessRightsOption();

        void DisableUseExistingExitRightsOptionsSelection();

        void SelectExistRights(int[] rightsIds);

        /// <summary>
        /// Device template controls: enable selection, clear it, pick the first template, and apply
        /// a DeviceEntryTemplate to the entry configuration.
        /// </summary>
        void EnableDevicesSelection(bool enable);

        void ClearSelectedDevice();

        void SelectFirstDeviceTemplate();

        void MatchEntryConfigurationToTemplate(DeviceEntryTemplate template);

        /// <summary>
        /// Shows a schema image; the image viewer captions in the localizable elements include text
        /// for when there is no image.
        /// </summary>
        void ShowDeviceSchema(Bitmap bitmap);

        void EnableUseDeviceTemplateOption(bool enable);

        void AssignPageChangeEvents();
    }
}
