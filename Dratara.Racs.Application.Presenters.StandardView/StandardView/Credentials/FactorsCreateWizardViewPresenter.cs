/*
 * Drives a six-page wizard through two embedded child presenters, one for the credential's fields
 * and one for the card numbers, alongside lists of rights groups, rights and factor types that
 * FillView loads into the view. OnStepChanging refuses a page change, showing the errors, while
 * the credential read from the first page is invalid. OnStepChanged saves everything the first
 * time page 5 is reached. Save inserts the credential, then its checked groups, then the checked
 * rights those groups do not already give, then the card-number factors, and sets AddedRowId last.
 * A nonzero AddedRowId blocks a second save and turns the canceled result into Success.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Views.StandardView.Common;
using Dratara.Domain.Core;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The wizard that creates an access credential with its access rights groups, access rights and its card
    /// numbers as factors of the type chosen: pages 0 credential, 1 rights groups, 2 rights, 3 factor type, 4 card numbers, 5 sending the
    /// configuration. The credential with all it was given is stored on the way to the last page (which has no
    /// way back); Finish then ends the wizard.
    /// </summary>
    [ViewPresenter]
    public class FactorsCreateWizardViewPresenter : DialogViewPresenter<IFactorsCreateWizardView>, IFactorsCreateWizardViewEvents
    {
        /// <summary>
        /// Index of the page whose arrival triggers Save in OnStepChanged; after a successful save,
        /// every page below it is disabled.
        /// </summary>
        private const int SendConfigurationPage = 5;

        /// <summary>
        /// Child presenter for the embedded credential form; CredentialFromView reads that form's
        /// fields straight from DialogView, not through this presenter.
        /// </summary>
        private AccessCredentialAddViewPresenter _credential;

        /// <summary>
        /// Child presenter for the card-number reading; Save hands it the new credential's ID and
        /// the chosen factor type.
        /// </summary>
        private BatchCredentialAuthenticationFactorCardNumberReadViewPresenter _cardNumbers;

        public FactorsCreateWizardViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => AccessCredential.SystemObjectCode;

        /// <summary>The credential created (after Finish).</summary>
        public int AddedRowId { get; private set; }

        /// <summary>
        /// Both children are created and attached before the base runs, each to its own sub-view
        /// with this wizard's View as the third argument; FillView calls OnLoaded on both, so they
        /// must already exist by then.
        /// </summary>
        protected override void OnViewAttached()
        {
            _credential = new AccessCredentialAddViewPresenter(Services, null);
            _credential.AttachView(DialogView.AccessCredentialAddView, null, View);
            _cardNumbers = new BatchCredentialAuthenticationFactorCardNumberReadViewPresenter(Services, null);
            _cardNumbers.AttachView(DialogView.BatchCredentialAuthenticationFactorCardNumberReadView, null, View);
            base.OnViewAttached();
        }

        protected override bool FillView()
        {
            return this.Try(() =>
            {
                _credential.OnLoaded();
                // the view keeps the credential, rights groups and rights pages' controls hidden until told
                DialogView.ShowAddCredentialView();
                DialogView.ShowAssignRightsGroupView();
                DialogView.ShowAssignRightsView();
                // Factor types for page 3; Save later reads the chosen one through
                // SelectedFactorTypeID.
                DialogView.FillFactorTypes(CredentialAuthenticationFactorTypes.All(Services));
                // Every rights group becomes a checkable row that holds only its group;
                // OnPageAssignRightsLoading and Save read the checked ones back by ID.
                DialogView.FillCheckableRightsGroup(Services.Data<IAccessRightsGroupProxyService>().GetAllListItems()
                    .Select(g => new CheckableAccessRightsGroup { AccessRightsGroup = g }).ToList());
                // Template rights are left out, so they can never be checked; unlike the groups
                // service, the rights service is given the session token.
                DialogView.FillCheckableRightses(Services.Data<IAccessRightsProxyService>().GetAllListItems(CurrentSessionToken)
                    .Where(r => !r.IsTemplate).Select(r => new CheckableAccessRights { AccessRights = r }).ToList());
                DialogView.AssignWizardPageChangeEvents();
                DialogView.UpdateNavigationMenu();
                _cardNumbers.OnLoaded();
            });
        }

        /// <summary>The credential as entered on the first page.</summary>
        private AccessCredential CredentialFromView()
        {
            // A new entity is built on every call, so Validate and Save each see the form as it is
            // at that moment.
            var view = DialogView.AccessCredentialAddView;
            var credential = AccessCredential.CreateNew(view.CredentialName, view.OwnerType, view.ActivationDateTime, view.ExpiryDateTime, null, null, 0,
                view.ThreadAuthority, view.MasterExemption, view.PassbackExemption, view.OccupancyExemption);
            credential.OccupancyLimitExemption = view.OccupancyLimitExemption;
            credential.Disable = view.Disable;
            credential.Description = view.Description;
            credential.AccessUserGlobalID = view.AccessUserGlobalId;
            return credential;
        }

        /// <summary>
        /// Only the credential is validated; the checked groups, rights and card numbers are not
        /// checked here.
        /// </summary>
        protected override ValidationResult Validate() => CredentialFromView().GetValidationResult();

        public void OnNextCommand() => DialogView.GoToNextPage();

        public void OnPrevCommand() => DialogView.GoToPreviousPage();

        /// <summary>The first page is left only with a valid credential.</summary>
        public bool OnStepChanging(object nextPageIndex)
        {
            // Validation always reads the first page's fields, whichever page is being left, so a
            // false return blocks any move while those fields are invalid.
            var validation = Validate();
            if (validation.HasErrors())
            {
                DialogView.ShowValidatingErrors(validation);
                return false;
            }
            DialogView.ClearValidatingErrors();
            return true;
        }

        public void OnStepChanged(object pageIndex)
        {
            // After a failed save AddedRowId is still 0, so arriving at page 5 again runs Save
            // again; after a successful save, nothing more happens here.
            if (Convert.ToInt32(pageIndex) == SendConfigurationPage && AddedRowId == 0)
            {
                // Equals is used because both values are typed object, and == on object would
                // compare references rather than values.
                if (Equals(Save(), ErrorDialogResult))
                {
                    // With no ViewLoader no message appears, but the page is still marked failed
                    // and the earlier pages stay enabled.
                    ViewLoader?.ShowError(SavingErrorText, StandardMessageBoxTitles.Error);
                    DialogView.SetCurrentPageError();
                }
                else
                {
                    DialogView.SetCurrentPageOk();
                    DialogView.DisablePagesBefore(SendConfigurationPage);
                }
            }
            DialogView.UpdateNavigationMenu();
        }

        /// <summary>The rights of the checked groups are shown as inherited on the rights page.</summary>
        public void OnPageAssignRightsLoading()
        {
            // Collects the rights of every checked group and removes duplicates: groups giving {1,
            // 2} and {2, 3} yield [1, 2, 3]. The list is kept on the view, where Save reads it to
            // skip these rights.
            var groups = Services.Data<IAccessRightsGroupProxyService>();
            DialogView.RightGroupsRightsIds = DialogView.GetCheckedAccessRightGroupsIds()
                .SelectMany(id => groups.GetAssignedAccessRights(id)).Select(r => r.ID).Distinct().ToList();
        }

        public void OnSendConfigurationCommand()
        {
        }

        /// <summary>Stores the credential, its rights groups, its rights (not inherited from the groups) and its card numbers.</summary>
        protected override object Save()
        {
            var stored = this.Try(() =>
            {
                var credentials = Services.Data<IAccessCredentialProxyService>();
                var credential = CredentialFromView();
                credential.ModificationInfo.UpdatedBy = CurrentOperator?.ID ?? 0;
                // Insert returns the new ID, which is written back so the assign calls and
                // InsertFactors below refer to the stored row.
                credential.ID = credentials.Insert(credential);
                var groupIds = DialogView.GetCheckedAccessRightGroupsIds().ToArray();
                if (groupIds.Length > 0)
                {
                    credentials.AssignAccessRightsGroups(credential, groupIds, true);
                }
                // This is null when the rights page never loaded, and then no checked right is
                // skipped.
                var inherited = DialogView.RightGroupsRightsIds ?? new List<int>();
                // Drops checked rights that a checked group already gives: checked {2, 5} with
                // inherited {1, 2, 3} leaves [5].
                var rightsIds = DialogView.GetCheckedAccessRightsIds().Where(id => !inherited.Contains(id)).ToArray();
                if (rightsIds.Length > 0)
                {
                    credentials.AssignAccessRights(credential, rightsIds, true, CurrentSessionToken);
                }
                _cardNumbers.InsertFactors(credential.ID, DialogView.SelectedFactorTypeID);
                // Set only after every step above has run, so a step that throws leaves it at 0.
                AddedRowId = credential.ID;
            });
            if (stored)
            {
                // Observers hear of the new credential only when every step stored without
                // throwing.
                Notify(AddedRowId, Dratara.Application.Services.ObservableManagerService.ObservableEventType.Added);
            }
            return stored ? SuccessDialogResult : ErrorDialogResult;
        }

        protected override void ShowValidatingErrors(ValidationResult validationResult) => DialogView.ShowValidatingErrors(validationResult);

        protected override object SuccessDialogResult => AddViewDialogResult.Success;

        protected override object ErrorDialogResult => AddViewDialogResult.Error;

        /// <summary>
        /// Once the credential is stored, closing the wizard reports Success instead of Canceled.
        /// </summary>
        protected override object CanceledDialogResult => AddedRowId != 0 ? AddViewDialogResult.Success : AddViewDialogResult.Canceled;

        protected override string SavingErrorText => StandardErrorMessages.AddingErrorText;

        public void OnTestCommand()
        {
        }
    }
}
