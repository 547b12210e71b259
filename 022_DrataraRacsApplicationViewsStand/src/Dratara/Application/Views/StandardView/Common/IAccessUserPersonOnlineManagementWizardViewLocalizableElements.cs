/*
 * Text slots through which a presenter localizes the person management wizard. They cover a title
 * and description for each page, button texts, option and label texts, grid column captions and
 * group headers. Almost all of them are write-only. The four synchronization messages also have
 * getters, so texts stored there can be read back after they are set.
 */
namespace Dratara.Application.Views.StandardView.Common
{
	public interface IAccessUserPersonOnlineManagementWizardViewLocalizableElements
	{
        string WizardTitle { set; }

	    /// <summary>
	    /// Title and description come in pairs, one pair per page. They are declared in this order:
	    /// selection, creation, editing, deletion, credential mode, credential creation and
	    /// editing, rights, factors, credential selection, sending and completion.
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

        string WizardPageFactorCreatingTitle { set; }
        string WizardPageFactorCreatingDescription { set; }

        string WizardPageCredentialsSelectingTitle { set; }
        string WizardPageCredentialsSelectingDescription { set; }

        string WizardPageConfigurationSendingTitle { set; }
        string WizardPageConfigurationSendingDescription { set; }

        string WizardPageCompletingTitle { set; }
        string WizardPageCompletingDescription { set; }

        /// <summary>
        /// Button captions, including the send configuration button that matches
        /// OnSendConfigurationCommand.
        /// </summary>
        string ButtonNextText { set; }
        string ButtonPrevText { set; }
        string ButtonCancelText { set; }
        string ButtonSendConfigurationText { set; }

        /// <summary>
        /// Captions for the create-new and use-existing credential choices.
        /// </summary>
        string CheckBoxCreateNewCredentialText { set; }
        string CheckBoxUseExistingCredentialText { set; }

        /// <summary>
        /// Column captions for the configuration sending grid: controller name, address and port,
        /// status and details.
        /// </summary>
        string GridColumnControllerNameCaption { set; }
        string GridColumnControllerAddressCaption { set; }
        string GridColumnControllerPortCaption { set; }
        string GridColumnStatusCaption { set; }
        string GridColumnConfigurationSendingDetailsCaption { set; }

        /// <summary>
        /// Column captions for the credentials grid, including the operation type column.
        /// </summary>
        string GridColumnCredentialNameCaption { set; }
        string GridColumnCredentialDescriptionCaption { set; }
        string GridColumnOperationTypeCaption { set; }

        string LabelAccessCredential { set; }
        string LabelPersonToDelete { set; }

        string GroupPersonDetailsText { set; }
        string GroupPersonCredentialsText { set; }

        string LabelReturnFactorsToCardBox { set; }

        /// <summary>
        /// Unlike the members above, these have getters, so stored message texts can be read back.
        /// </summary>
        string SynchronizationProcessSuccessMessage { get; set; }
        string SynchronizationProcessErrorMessage { get; set; }
        string SynchronizationProcessSynchronizedMessage { get; set; }
        string SynchronizationProcessNotSynchronizedMessage { get; set; }
    }
}
