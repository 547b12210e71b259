/*
 * Text slots for localizing the entry creation wizard: page titles and descriptions, button
 * captions, field labels, text for empty combo boxes, and grid headers. Most are write-only. The
 * three image viewer members are read-write, so the code that opens the schema viewer can read
 * them back.
 */
namespace Dratara.Application.Views.StandardView.Common
{
    public interface IEntryCreateWizardViewLocalizableElements
    {
        string WizardTitle { set; }

        /// <summary>
        /// Each page has a Title and Description pair, in this order: controller select, entry
        /// type, entry configure, create and assign rights for entry, then the same for exit,
        /// object select, saving, sending.
        /// </summary>
        string WizardPageSelectAccessControllerTitle { set; }
        string WizardPageSelectAccessControllerDescription { set; }

        string WizardPageSelectEntryTypeTitle { set; }
        string WizardPageSelectEntryTypeDescription { set; }

        string WizardPageConfigureEntryTitle { set; }
        string WizardPageConfigureEntryDescription { set; }

        string WizardPageCreateAuthorizationForEntryTitle { set; }
        string WizardPageCreateAuthorizationForEntryDescription { set; }

        string WizardPageAssignAuthorizationForEntryTitle { set; }
        string WizardPageAssignAuthorizationForEntryDescription { set; }

        string WizardPageCreateAuthorizationForExitTitle { set; }
        string WizardPageCreateAuthorizationForExitDescription { set; }

        string WizardPageAssignAuthorizationForExitTitle { set; }
        string WizardPageAssignAuthorizationForExitDescription { set; }

        string WizardPageSelectObjectToAssignRightsTitle { set; }
        string WizardPageSelectObjectToAssignRightsDescription { set; }

        string WizardPageSavingDataDescription { set; }
        string WizardPageSavingDataTitle { set; }

        string WizardPageConfigurationSendingTitle { set; }
        string WizardPageConfigurationSendingDescription { set; }

        string ButtonNextText { set; }
        string ButtonPrevText { set; }
        string ButtonCancelText { set; }

        /// <summary>
        /// Controller page: network and controller labels, plus text for empty combo boxes.
        /// </summary>
        string LabelNetwork { set; }
        string LabelAccessController { set; }
        /// <summary>
        /// Captions for the two states that IsOneSideEntry on the view reports.
        /// </summary>
        string CheckOneSideEntryText { set; }
        string CheckTwoSideEntryText { set; }
        string ComboBoxNetworkNullText { set; }
        string ComboBoxAccessControllerNullText { set; }
        /// <summary>
        /// Entry configuration page: group captions, door fields, the template option and template
        /// list, and a label for each input and output role.
        /// </summary>
        string GroupEntryConfigurationGeneralText { set; }
        string GroupEntryConfigurationEntryTemplateText { set; }
        string GroupEntryConfigurationText { set; }
        string LabelAccessDoorDescription { set; }
        string LabelAccessDoorName { set; }
        string CheckBoxUseEntryTemplate { set; }
        string LabelDeviceTemplates { set; }
        string LabelDoorAlarmOutput { set; }
        string LabelDoorBellOutput { set; }
        string LabelDoorContactInput { set; }
        string LabelDoorLockOpenTime { set; }
        string LabelDoorLockOutput { set; }
        string LabelEntryCredentialDataInput { set; }
        string LabelExitButtonInput { set; }
        string LabelExitCredentialDataInput { set; }
        string ButtonShowDeviceSchemaText { set; }

        /// <summary>
        /// These three are read-write and serve the schema image viewer, not the wizard form.
        /// </summary>
        string ImageViewerButtonCloseText { get; set; }

        string ImageViewerFormCaption { get; set; }

        string ImageViewerNoImageText { get; set; }
        /// <summary>
        /// Column headers of the device template combo box.
        /// </summary>
        string ComboBoxDeviceTemplateColumnNameCaption { set; }
        string ComboBoxDeviceTemplateColumnRsAdderssCaption { set; }
        /// <summary>
        /// Check captions for the kinds of objects that rights can be assigned to.
        /// </summary>
        string CheckAccessCredentialText { set; }
        string CheckAccessUserPersonText { set; }
        string CheckAccessUserVisitorText { set; }
        string CheckAccessUserAssetText { set; }
        string CheckAccessUserGroupText { set; }
        /// <summary>
        /// Text each role combo box shows when no device object is chosen.
        /// </summary>
        string ComboBoxDoorAlarmOutputNullText { set; }
        string ComboBoxDoorBellOutputNullText { set; }
        string ComboBoxDoorContactInputNullText { set; }
        string ComboBoxDoorLockOutputNullText { set; }
        string ComboBoxEntryCredentialDataInputNullText { set; }
        string ComboBoxExitButtonInputNullText { set; }
        string ComboBoxExitCredentialDataInputNullText { set; }
        string GridColumnDeviceCaption { set; }
        string GridColumnObjectTypeCaption { set; }
        string GridColumnRsAddressCaption { set; }
        string GridColumnDescriptionCaption { set; }
        string GridColumnCommentCaption { set; }
        /// <summary>
        /// Rights pages: group captions and, for entry then exit, the reuse option, existing rights
        /// list, create option, name, description and schedule.
        /// </summary>
        string LabelCreateRights { set; }
        string GroupAccessRightsText { set; }
        string GroupScheduleText { set; }
        string LabelUseExistingEntryAccessRights { set; }
        string LabelExistingEntryAccessRights { set; }
        string LabelCreateNewEntryAuthorization { set; }
        string LabelEntryRightsName { set; }
        string LabelEntryRightsDescription { set; }
        string LabelEntryRightsScheduleID { set; }
        string LabelUseExistingExitAccessRights { set; }
        string LabelExistingExitAccessRights { set; }
        string LabelCreateNewExitAuthorization { set; }
        string LabelExitRightsName { set; }
        string LabelExitRightsDescription { set; }
        string LabelExitRightsScheduleID { set; }
        /// <summary>
        /// Headers and bulk check captions for the credential and access user assign lists.
        /// </summary>
        string GridColumnCredentialNameCaption { set; }
        string GridColumnAccessUserCaption { set; }
        string GridColumnAccessUserNameCaption { set; }
        string GridColumnAccessUserDescriptionCaption { set; }
        string ButtonCheckAllText { set; }
        string ButtonUncheckAllText { set; }
        /// <summary>
        /// Caption for the steps list, and bulk buttons for selecting rights.
        /// </summary>
        string LabelSteps { set; }
        string ButtonSelectAllRightsText { set; }
        string ButtonUnselectAllRightsText { set; }
    }
}
