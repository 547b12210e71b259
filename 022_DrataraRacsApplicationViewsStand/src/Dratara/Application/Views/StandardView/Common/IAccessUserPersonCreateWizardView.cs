/*
 * Declares the contract for a multi-page wizard dialog that creates an access user person, adds a
 * new credential or uses an existing one, assigns rights and authentication factors, and sends the
 * resulting configuration. The wizard exposes its embedded sub-views, moves between pages by step
 * or by index, and can show each stage's page directly. The Next, Previous, Cancel and Send
 * Configuration commands go to the events handler. All visible text arrives through set-only
 * localizable properties.
 */
namespace Dratara.Application.Views.StandardView.Common
{
    using Dratara.Application.Commands;
    using Dratara.Application.Views.Core;
    using System.Collections.Generic;
    using Dratara.Racs.Application.Views.StandardView;
    using Dratara.Racs.Application.Views.StandardView.Common;

    public interface IAccessUserPersonCreateWizardView : IDialog, ICommandSource, IAccessUserPersonCreateWizardViewLocalizableElements
    {
        IAccessUserPersonCreateWizardViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Each embedded sub-view is get-only, so the wizard supplies these instances rather than a
        /// consumer.
        /// </summary>
        IAccessUserPersonAddView AccessUserPersonAddView { get; }

        IAccessCredentialAddView AccessCredentialAddView { get; }

        IAccessCredentialAccessRightsAssignedListView AccessRightsAssignedListView { get; }

        ICredentialAuthenticationFactorListView CredentialAuthenticationFactorListView { get; }

        IAccessUserPersonAccessCredentialAssignedListView AccessUserPersonAccessCredentialAssignedList { get; }

        void GoToNextPage();

        void GoToPreviousPage();
        
        /// <summary>
        /// The interface sets no index range; an implementation decides which page indices are
        /// valid.
        /// </summary>
        void GoToPage(int pageIndex);

        void ShowAddPersonView();

        void ShowAddCredentialView();

        void ShowAssignRightsView();

        void ShowAddFactorView();

        void ShowAssignCredentialsView();

        void ShowSendConfigurationView();

        /// <summary>
        /// Takes the results of sending configuration as a list of PartialConfiguration items.
        /// </summary>
        void FillConfigurationSendingResult(IList<PartialConfiguration> sendingResult);

        /// <summary>
        /// Read-only flag for the choice between the new-credential and existing-credential options
        /// named by the two checkbox captions.
        /// </summary>
        bool UseExistingCredential { get; }
    }

    /// <summary>
    /// Each wizard button command has one callback here.
    /// </summary>
    public interface IAccessUserPersonCreateWizardViewEvents : IDialogEvents
    {
        void OnNextCommand();

        void OnPrevCommand();

        void OnCancelCommand();

        void OnSendConfigurationCommand();
    }

    public interface IAccessUserPersonCreateWizardViewLocalizableElements
    {
        /// <summary>
        /// Text can be pushed into the view but never read back, since these properties are
        /// set-only. Each wizard page has a title and description pair.
        /// </summary>
        string WizardTitle { set; }

        string WizardPagePersonCreatingTitle { set; }

        string WizardPagePersonCreatingDescription { set; }

        string WizardPageCredentialAssignModeSelectionTitle { set; }

        string WizardPageCredentialAssignModeSelectionDescription { set; }

        string WizardPageCredentialCreatingTitle { set; }

        string WizardPageCredentialCreatingDescription { set; }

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

        string ButtonNextText { set; }

        string ButtonPrevText { set; }

        string ButtonCancelText { set; }

        string ButtonSendConfigurationText { set; }

        string CheckBoxCreateNewCredentialText { set; }

        string CheckBoxUseExistingCredentialText { set; }

        string GridColumnControllerNameCaption { set; }

        string GridColumnControllerAddressCaption { set; }

        string GridColumnControllerPortCaption { set; }

        string GridColumnStatusCaption { set; }

        string GridColumnConfigurationSendingDetailsCaption { set; }

        string GridColumnCredentialNameCaption { set; }

        string GridColumnOperationTypeCaption { set; }
    }
}
