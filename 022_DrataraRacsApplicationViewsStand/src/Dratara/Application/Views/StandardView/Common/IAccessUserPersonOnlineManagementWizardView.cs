/*
 * Dialog contract for the person management wizard. A presenter sets EventsHandler to receive
 * button and mode events. It reaches each page's content through the embedded sub-view properties
 * and moves between pages with the GoTo and Show methods. Fill methods push domain lists into the
 * dialog. UseExistingCredential, AccessCredentialId, ReturnFactorsToCardBox and
 * GetPersonCredentialsToDelete read the user's choices back out.
 */
using System.Collections.Generic;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Application.Views.StandardView.Common
{
	public interface IAccessUserPersonOnlineManagementWizardView : IDialog, ICommandSource, IAccessUserPersonOnlineManagementWizardViewLocalizableElements
	{
        /// <summary>
        /// Receiver of the calls declared in IAccessUserPersonOnlineManagementWizardViewEvents,
        /// assigned by whoever drives the dialog.
        /// </summary>
        IAccessUserPersonOnlineManagementWizardViewEvents EventsHandler { get; set; }

        IAccessUserPersonSelectView AccessUserPersonSelectView { get; }
	    IAccessUserPersonAddView AccessUserPersonAddView { get; }
	    IAccessUserPersonEditView AccessUserPersonEditView { get; }
	    IAccessCredentialAddView AccessCredentialAddView { get; }
	    IAccessCredentialEditView AccessCredentialEditView { get; }
	    IAccessCredentialAccessRightsAssignedListView AccessRightsAssignedListView { get; }
        ICredentialAuthenticationFactorListView CredentialAuthenticationFactorListView { get; }
        IAccessUserPersonAccessCredentialAssignedListView AccessUserPersonAccessCredentialAssignedList { get; }

        void GoToNextPage();
	    void GoToPreviousPage();
	    /// <summary>
	    /// Takes a plain int index, and nothing in this contract ties it to the
	    /// AccessUserPersonOnlineManagementWizardSteps values.
	    /// </summary>
	    void GoToPage(int pageIndex);

	    void ShowSelectPersonView();
        void ShowAddPersonView();
        void ShowEditPersonView();
        void ShowAddCredentialView();
        void ShowEditCredentialView();
        void ShowAssignRightsView();
        void ShowAddFactorView();
        void ShowAssignCredentialsView();
        void ShowSendConfigurationView();

        void FillConfigurationSendingResult(IList<PartialConfiguration> sendingResult);

	    /// <summary>
	    /// These two read the credential choice, which the events interface signals through
	    /// OnCredentialAssignModeChanged.
	    /// </summary>
	    bool UseExistingCredential { get; }
	    int AccessCredentialId { get; }

        void AllowSelectAccessCredential();
	    void ShowUseExistingCredentialOption();
	    void HideUseExistingCredentialOption();

	    void ShowSelectCredentialOption();
        void HideSelectCredentialOption();

        void FillCredentials(IList<AccessCredential> selectedPersonCredentials);
        void FillPersonToDeleteData(AccessUserPerson personToDelete);
        /// <summary>
        /// Takes CheckableAccessCredential items, unlike FillCredentials, so that
        /// GetPersonCredentialsToDelete can return the subset the user marked as AccessCredential
        /// objects.
        /// </summary>
        void FillCheckableCredentials(IList<CheckableAccessCredential> selectedPersonCredentials);
	    IList<AccessCredential> GetPersonCredentialsToDelete();
        bool ReturnFactorsToCardBox { get; }
    }
}
