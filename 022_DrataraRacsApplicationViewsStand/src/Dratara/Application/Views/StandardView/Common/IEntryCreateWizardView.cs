/*
 * Declares the contract for a multi-page wizard that creates an access door entry. A caller pushes
 * data in through the Fill methods, reads the user's choices back through get-only properties, and
 * drives pages, option states, validation display and saving progress through the void commands.
 * EventsHandler holds an IEntryCreateWizardViewEvents, the interface that declares the On...
 * callbacks such as OnNextCommand and OnStepChanging. Captions come from the inherited
 * IEntryCreateWizardViewLocalizableElements and dialog members come from IDialog.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Infrastructure.Data.Validation;
using System.Collections.Generic;
using System.Drawing;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Views.StandardView.Common;

namespace Dratara.Application.Views.StandardView.Common
{
    public interface IEntryCreateWizardView : IDialog, IEntryCreateWizardViewLocalizableElements
    {
        /// <summary>
        /// Has a setter as well as a getter, so the events object can be assigned or replaced on a
        /// live instance; the type does not rule out null.
        /// </summary>
        IEntryCreateWizardViewEvents EventsHandler { get; set; }

        void GoToNextPage();

        void GoToPreviousPage();

        /// <summary>
        /// Takes an int page index, as do DisablePage, EnablePage and SetPageError;
        /// SetSupportdPages takes an array of such ints.
        /// </summary>
        void GoToPage(int pageIndex);

        void ShowSendConfigurationView();

        void FillNetworks(IList<Network> networks);

        void FillControllers(IList<AccessController> controllers);

        void FillAccessDoorName(AccessDoor accessDoor);

        void FillAccessRights(IList<NamedEntityBase> accessRightses);

      
        /// <summary>
        /// The ID getters here are int?, so a reader must handle the case where no value is
        /// present.
        /// </summary>
        int? NetworkID { get; }

        int? AccessControllerID { get; }

        string AccessDoorName { get; }

        string AccessDoorDescription { get; }

        /// <summary>
        /// Plain int rather than int?, so it always yields a number; this contract fixes no unit
        /// for it.
        /// </summary>
        int AccessDoorLockOpenTime { get; }

        int? EntryCredentialDataInputID { get; }

        int? ExitCredentialDataInputID { get; }

        int? DoorLockDeviceObjectID { get; }

        int? DoorBellDeviceObjectID { get; }

        int? DoorAlarmDeviceObjectID { get; }

        int? DoorContactDeviceObjectID { get; }

        int? ExitButtonDeviceObjectID { get; }

        /// <summary>
        /// Pairs with ClearValidatingErrors, the declared way to reset what this shows.
        /// </summary>
        void ShowValidatingErrors(ValidationResult validationResult);

        void ClearValidatingErrors();

        /// <summary>
        /// The option flags are get-only; to change options from outside, this contract offers only
        /// the Select, Enable and Disable methods.
        /// </summary>
        bool IsOneSideEntry { get; }

        bool CreateRights { get; }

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
        /// Typed short, so any value reported must lie between -32768 and 32767.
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

        void FillEntryAccessCredentials(IList<CheckableAccessCredential> checkableAccessCredentials);

        void FillExitAccessCredentials(IList<CheckableAccessCredential> checkableAccessCredentials);

        void FillEntryAccessUsers(IList<CheckableAccessUser> users);

        void FillExitAccessUsers(IList<CheckableAccessUser> users);

        /// <summary>
        /// Typed IList&lt;int&gt; rather than an array like ExistingEntryRightsIds; whether it is a
        /// copy or a live list is left to the implementation.
        /// </summary>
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

        void SetSupportdPages(int[] supportedPages);

        void UpdateNavigationMenu();

        /// <summary>
        /// Unlike DisablePage it returns an int array, whose contents this contract does not
        /// define.
        /// </summary>
        int[] DisablePagesBefore(int pageIndex);

        void DisablePage(int pageIndex);

        void EnablePage(int pageIndex);

        void SetCurrentPageOk();

        void SetCurrentPageError();

        void SetPageError(int pageIndex);

        /// <summary>
        /// Declared separately from UseExistingEntryRights and UseExistingExitRights, so an
        /// implementation must supply all four flags.
        /// </summary>
        bool UseExistingRightsForEntry { get; }

        bool UseExistingRightsForExit { get; }

        int? SelectedDeviceId { get; }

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
        /// Takes a bool instead of an Enable and Disable pair; EnableUseDeviceTemplateOption uses
        /// the same style.
        /// </summary>
        void EnableDevicesSelection(bool enable);

        void ClearSelectedDevice();

        void SelectFirstDeviceTemplate();

        void MatchEntryConfigurationToTemplate(DeviceEntryTemplate template);

        /// <summary>
        /// Takes a System.Drawing.Bitmap, so implementations depend on that imaging type.
        /// </summary>
        void ShowDeviceSchema(Bitmap bitmap);

        void EnableUseDeviceTemplateOption(bool enable);
    }

}
