/*
 * Text slots for localizing the person wizard: a title and a description for each page, button and
 * label captions, and grid column headers. Most are write-only. The six synchronization messages
 * are read-write, so the code reporting sending results can read the localized text back.
 */
namespace Dratara.Application.Views.StandardView.Common
{
    public interface IAccessUserPersonOnlineManagementWizardViewLocalizableElements
    {
        string WizardTitle { set; }

        /// <summary>
        /// Each page has a Title and Description pair, in this order: person select, create, edit,
        /// delete, credential mode, credential create and edit, rights, rights groups, factor,
        /// credentials, storing, sending, completing.
        /// </summary>
        string WizardPagePersonSelectingTitle { set; }
        string WizardPagePersonSelectingDescription { set; }

        string WizardPagePersonCreatingTitle { set; }
        string WizardPagePersonCreatingDescription { set; }

        string WizardPagePersonEditingTitle { set; }
        string WizardPagePersonEditingDescription { set; }

        string WizardPagePersonDeletingTitle { set; }
        string WizardPagePersonDeletingDescription { set; }

        string WizardPageCredentialAssignModeSelectionTitle { set; }
        string WizardPageCredentialAssignModeSelectionDescription { set; }

        string WizardPageCredentialCreatingTitle { set; }
        string WizardPageCredentialCreatingDescription { set; }

        string WizardPageCredentialEditingTitle { set; }
        string WizardPageCredentialEditingDescription { set; }

        string WizardPageRightsSelectingTitle { set; }
        string WizardPageRightsSelectingDescription { set; }

        string WizardPageRightsGroupSelectingTitle { set; }
        string WizardPageRightsGroupSelectingDescription { set; }

        string WizardPageFactorCreatingTitle { set; }
        string WizardPageFactorCreatingDescription { set; }

        string WizardPageCredentialsSelectingTitle { set; }
        string WizardPageCredentialsSelectingDescription { set; }

        string WizardPageStoringDataTitle { set; }
        string WizardPageStoringDataDescription { set; }

        string WizardPageConfigurationSendingTitle { set; }
        string WizardPageConfigurationSendingDescription { set; }

        string WizardPageCompletingTitle { set; }
        string WizardPageCompletingDescription { set; }

        string ButtonNextText { set; }
        string ButtonPrevText { set; }
        string ButtonCancelText { set; }

        string ButtonReadExistingVisitorText { set; }
        string ButtonReadFromOcrDeviceText { set; }
        string ButtonSendConfigurationText { set; }
        string ButtonPrintCardText { set; }

        /// <summary>
        /// Captions for the bulk select buttons on checkable lists.
        /// </summary>
        string ButtonSelectAllText { set; }
        string ButtonUnselectAllText { set; }

        string LabelSteps { set; }

        /// <summary>
        /// Captions for the two credential options on the assign-mode page, which
        /// UseExistingCredential on the view reports.
        /// </summary>
        string CheckBoxCreateNewCredentialText { set; }
        string CheckBoxUseExistingCredentialText { set; }
        string GridColumnCredentialNameCaption { set; }
        string GridColumnCredentialDescriptionCaption { set; }
        string GridColumnRightsNameCaption { set; }
        string GridColumnRightsDescriptionCaption { set; }
        /// <summary>
        /// Header for the column that marks inherited rights, next to the name and description
        /// columns.
        /// </summary>
        string GridColumnRightInheritedColumnCaption { set; }
        string LabelAccessCredential { set; }
        string LabelPersonToDelete { set; }
        string GroupPersonDetailsText { set; }
        string GroupPersonCredentialsText { set; }
        string LabelReturnFactorsToCardBox { set; }

        /// <summary>
        /// Read-write, unlike most members here, so the stored text can be read back when sending
        /// results arrive.
        /// </summary>
        string SynchronizationProcessSuccessMessage { get; set; }

        string SynchronizationProcessErrorMessage { get; set; }

        string SynchronizationProcessOperatorPermissionErrorMessage { get; set; }

        string SynchronizationProcessConfigurationErrorMessage { get; set; }

        string SynchronizationProcessSynchronizedMessage { get; set; }

        string SynchronizationProcessNotSynchronizedMessage { get; set; }

        /// <summary>
        /// Caption for the button whose command reaches OnFindCredential.
        /// </summary>
        string ButtonFindCredentialText { set; }
    }
}
