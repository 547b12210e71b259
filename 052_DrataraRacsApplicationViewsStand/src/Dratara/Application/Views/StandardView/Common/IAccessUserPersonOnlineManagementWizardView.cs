/*
 * Declares a multi-page wizard that selects, adds, edits or deletes a person or visitor, handles
 * credentials, rights, rights groups and factors, and sends configuration. The wizard exposes
 * embedded sub-views, page navigation and page status marks. Fill methods load lists into pages,
 * and getters read the checked items back. Commands go out through EventsHandler, whose
 * OnStepChanging and OnStepChanged hear about page moves.
 */
using System.Collections.Generic;
using System.Drawing;
using Dratara.Application.Views.Core;
using Dratara.Infrastructure.Device.OCRReader;
using Dratara.Presentation.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Application.Views.StandardView.Common
{
    public interface IAccessUserPersonOnlineManagementWizardView : IDialog, IAccessUserPersonOnlineManagementWizardViewLocalizableElements
    {
        IAccessUserPersonOnlineManagementWizardViewEvents EventsHandler { get; set; }

        /// <summary>
        /// These getters give access to the embedded view for each step, so each step's own view
        /// contract can be driven separately.
        /// </summary>
        IAccessUserPersonSelectView AccessUserPersonSelectView { get; }

        IAccessUserVisitorSelectView AccessUserVisitorSelectView { get; }

        IAccessUserPersonAddView AccessUserPersonAddView { get; }
        IAccessUserPersonEditView AccessUserPersonEditView { get; }

        IAccessUserVisitorAddView AccessUserVisitorAddView { get; }
        IAccessUserVisitorEditView AccessUserVisitorEditView { get; }

        IAccessCredentialAddView AccessCredentialAddView { get; }
        IAccessCredentialEditView AccessCredentialEditView { get; }

        ICredentialAuthenticationFactorListView CredentialAuthenticationFactorListView { get; }

        IControllerPartialSynchronizationView ControllerPartialSynchronizationView { get; }

        void GoToNextPage();
        void GoToPreviousPage();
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
        /// Together these report the choice made on the credential assign-mode page;
        /// OnCredentialAssignModeChanged on the events interface signals a change of that choice.
        /// </summary>
        bool UseExistingCredential { get; }
        int AccessCredentialId { get; }

        void AllowSelectAccessCredential();

        void ShowUseExistingCredentialOption();

        void HideUseExistingCredentialOption();

        void ShowSelectCredentialOption();

        void HideSelectCredentialOption();

        void FillPersonCredentialsEditComboBox(IList<AccessCredential> selectedPersonCredentials);

        /// <summary>
        /// The delete page is filled by FillPersonToDeleteData and FillCredentialsToDelete;
        /// GetPersonCredentialsToDelete and GetPersonCredentialsToNotDelete read back how the user
        /// split the person's credentials.
        /// </summary>
        void FillPersonToDeleteData(AccessUserPerson personToDelete);

        void FillCredentialsToDelete(IList<CheckableAccessCredential> credentials);

        void FillAssignCredentialView(IList<CheckableAccessCredential> credentials);

        /// <summary>
        /// Rights and rights groups appear as checkable lists; GetSelectedAccessRights and
        /// GetSelectedAccessRightsGroups return the checked entries.
        /// </summary>
        void FillCheckableRights(IList<CheckableAccessRights> selectedRightses);

        void FillCheckableRightsGroups(IList<CheckableAccessRightsGroup> selectedAccessRightsGroups);

        void FillDataFromOcrReader(OcrPersonData ocrData);

        IList<CheckableAccessRights> GetSelectedAccessRights();

        IList<CheckableAccessRightsGroup> GetSelectedAccessRightsGroups();

        IList<CheckableAccessCredential> GetSelectedAccessCredentials();

        IList<AccessCredential> GetPersonCredentialsToDelete();

        IList<AccessCredential> GetPersonCredentialsToNotDelete();

        bool ReturnFactorsToCardBox { get; }

        /// <summary>
        /// Takes the page indexes available in this run, in the same int form that GoToPage,
        /// DisablePage and EnablePage use.
        /// </summary>
        void SetSupportdPages(int[] supportedPages);

        void UpdateNavigationMenu();

        void SetHeaderImage(Bitmap image);

        /// <summary>
        /// Feedback on the storing page: error and info lines are appended, progress is set as an
        /// int, and both can be cleared before another run.
        /// </summary>
        void AppendSavingDataError(string error);

        void AppendSavingDataInfo(string info);

        void ChangeProgress(int progress);

        void ClearStoringProgress();

        void ClearStoringMessages();

        int[] DisablePagesBefore(int pageIndex);

        void DisablePage(int pageIndex);

        void EnablePage(int pageIndex);

        /// <summary>
        /// Marks the page now shown, unlike DisablePage and EnablePage, which take an index.
        /// </summary>
        void SetCurrentPageOk();

        void SetCurrentPageError();

        void SelectUseExistingCredentialOption();

        void SelectCreateNewCredentialOption();

        void ShowSelectVisitorView();

        void ShowAddVisitorView();

        void ShowEditVisitorView();

        bool SelectAndCheckCredential(int credentialId);

        /// <summary>
        /// Read-write id lists for rights tied to the person's user groups, to the person, and to
        /// rights groups; the localizable elements carry an inherited-rights column caption.
        /// </summary>
        IList<int> PersonUserGroupRightsIds { get; set; }
        IList<int> PersonRightsIds { get; set; }
        IList<int> RightGroupsRightsIds { get; set; }
        /// <summary>
        /// Read-write, so the caller can put the wizard into its delete flow.
        /// </summary>
        bool IsDeleteView { get; set; }

        void AssignSelectedPageEvents();
    }
}
