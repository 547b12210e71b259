/*
 * Runs a paged wizard that creates, edits or deletes a person or visitor and, outside delete mode,
 * stores a credential with access rights groups, access rights and extra credentials. FillView
 * reads the mode from the view parameters (Creation when they are absent), fills the checkable
 * lists, loads the pages needed up front and sets the pages allowed. OnStepChanging checks the
 * page being left before moving forward. OnStepChanged rebuilds the credential page when the
 * choice changed and runs Store on reaching the storing page. The nested IWizardPage classes reuse
 * the ordinary add and edit presenters, catching their dialog result instead of closing. The Has*
 * flags tell the opener what was stored.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.ObservableManagerService;
using Dratara.Application.Views.StandardView.Common;
using Dratara.Domain.Core;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The wizard that creates, changes or deletes a person (or, run with <see cref="VisitorWizard"/> or opened on a
    /// visitor, a visitor) online. Its pages (their numbers are the view's page tags): 0/1 choosing the person or
    /// visitor (Edit and Delete without one), 2/3 editing it, 4/5 creating it, 6 deleting it with the credentials
    /// ticked there, 7 changing the person's credential or creating a new one, 8 the credential changed, 9 the
    /// credential created, 10 its access rights groups, 11 its access rights, 13 other credentials held by nobody that
    /// the person gets too, 14 storing it all (the licence's limits refuse a person or credential past them), 15
    /// sending the configuration. The person, visitor and credential pages run on their own add and edit presenters.
    /// The factors (12) and the sending itself have no page it goes through.
    /// </summary>
    [ViewPresenter]
    public class AccessUserPersonOnlineManagementWizardViewPresenter : DialogViewPresenter<IAccessUserPersonOnlineManagementWizardView>,
        IAccessUserPersonOnlineManagementWizardViewPresenter, IAccessUserPersonOnlineManagementWizardViewEvents
    {
        /// <summary>The run parameter that opens the wizard on visitors (the visitors' object code).</summary>
        public static readonly string VisitorWizard = ((short)RacsSystemObjectCodes.AccessUserVisitor).ToString();

        /// <summary>
        /// OnStepChanging tells going back from going forward by comparing these numbers, so the
        /// pages must keep their order. No constant uses 12.
        /// </summary>
        private const int SelectPersonPage = 0, SelectVisitorPage = 1, EditPersonPage = 2, EditVisitorPage = 3, CreatePersonPage = 4,
            CreateVisitorPage = 5, DeletePersonPage = 6, CredentialModePage = 7, EditCredentialPage = 8, CreateCredentialPage = 9,
            RightsGroupsPage = 10, RightsPage = 11, CredentialsPage = 13, StoringPage = 14, SendConfigurationPage = 15;

        /// <summary>
        /// Set from the run parameter. It is overwritten by the loaded type when the wizard opens
        /// on a chosen person.
        /// </summary>
        private bool _isVisitor;
        private int _startPage;
        /// <summary>
        /// Stays false until FillView has set the pages for the first time. Before then,
        /// OnCredentialAssignModeChanged (called from LoadPerson inside FillView) must not compute
        /// the pages, because _startPage is not set yet.
        /// </summary>
        private bool _pagesSet;
        /// <summary>
        /// The page index the view last reported through OnStepChanged. Both the forward check and
        /// the backward check use it.
        /// </summary>
        private int _currentPage;
        private int? _selectedPersonId;
        /// <summary>
        /// Null in creation mode and until a person is loaded. OnPageAssignRightsLoading treats
        /// null as a person with no rights.
        /// </summary>
        private AccessUserPerson _person;
        private IWizardPage _personPage;
        private IWizardPage _credentialPage;
        /// <summary>
        /// 0 until a credential has been stored. A later Store then skips storing it again and goes
        /// straight to the assignments.
        /// </summary>
        private int _credentialId;
        /// <summary>
        /// The credential ID the credential page was last built for, where 0 means the add page.
        /// OnStepChanged compares it to decide whether to rebuild the page.
        /// </summary>
        private int _loadedCredentialId;

        public AccessUserPersonOnlineManagementWizardViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            _isVisitor = viewRunParameters == VisitorWizard;
            // Card printing is enabled only after the person has been stored, updated or deleted.
            BindCommand(CommandCodes.CardPrint, OnShowCardTemplateSelectViewCommand, () => Stored ? CommandState.Enabled : CommandState.Disabled);
        }

        public override short SystemObjectCode => (short)(_isVisitor ? RacsSystemObjectCodes.AccessUserVisitor : RacsSystemObjectCodes.AccessUserPerson);

        public bool HasPersonAdded { get; private set; }

        public bool HasPersonUpdated { get; private set; }

        public bool HasPersonDeleted { get; private set; }

        public int PersonId { get; private set; }

        public bool ShouldBeCustomFieldDefinitionModuleOpened => false;

        private AccessUserPersonOnlineManagementWizardViewParameters Parameters => ViewParameters as AccessUserPersonOnlineManagementWizardViewParameters;

        /// <summary>
        /// Missing or foreign view parameters count as Creation.
        /// </summary>
        private AccessUserPersonOnlineManagementWizardMode Mode => Parameters?.ViewMode ?? AccessUserPersonOnlineManagementWizardMode.Creation;

        /// <summary>
        /// Every mode other than Edit and Delete counts as creation, including the default for
        /// absent parameters.
        /// </summary>
        private bool IsCreation => Mode != AccessUserPersonOnlineManagementWizardMode.Edit && Mode != AccessUserPersonOnlineManagementWizardMode.Delete;

        /// <summary>
        /// Once any flag is set, the wizard no longer goes back, no longer rebuilds the credential
        /// page and does not store again.
        /// </summary>
        private bool Stored => HasPersonAdded || HasPersonUpdated || HasPersonDeleted;

        protected override bool FillView()
        {
            // The loading steps run inside Try, and FillView returns its result.
            return this.Try(() =>
            {
                _selectedPersonId = Parameters?.UserId;
                if (_selectedPersonId != null)
                {
                    // A person passed in decides, by its loaded type, whether this is a visitor
                    // wizard, whatever the run parameter said.
                    _isVisitor = Services.Data<IAccessUserPersonProxyService>().GetById(_selectedPersonId.Value) is AccessUserVisitor;
                }
                DialogView.IsDeleteView = Mode == AccessUserPersonOnlineManagementWizardMode.Delete;
                DialogView.FillCheckableRightsGroups(Services.Data<IAccessRightsGroupProxyService>().GetAllListItems()
                    .Select(g => new CheckableAccessRightsGroup { AccessRightsGroup = g }).ToList());
                // Template access rights are left out of the checkable rights.
                DialogView.FillCheckableRights(Services.Data<IAccessRightsProxyService>().GetAllListItems(CurrentSessionToken)
                    .Where(r => !r.IsTemplate).Select(r => new CheckableAccessRights { AccessRights = r }).ToList());
                // Only credentials with no AccessUserGlobalID, held by nobody, are offered as
                // extra credentials.
                DialogView.FillAssignCredentialView(Services.Data<IAccessCredentialProxyService>().GetAllListItems()
                    .Where(c => c.AccessUserGlobalID == null).Select(c => new CheckableAccessCredential { ID = c.ID, AccessCredential = c }).ToList());
                int startPage;
                // Creation has no selection page. The add page for the person or visitor and the
                // credential add page are both loaded before the wizard starts.
                if (IsCreation)
                {
                    startPage = _isVisitor ? CreateVisitorPage : CreatePersonPage;
                    LoadPersonPage();
                    LoadCredentialPage(false);
                }
                else if (_selectedPersonId == null)
                {
                    startPage = _isVisitor ? SelectVisitorPage : SelectPersonPage;
                    FillSelectView();
                }
                else
                {
                    // With a person given up front, LoadPerson fills that person's pages and
                    // returns the edit or delete page to start on.
                    startPage = LoadPerson();
                }
                _startPage = startPage;
                // The pages are set before _pagesSet is raised and before the first GoToPage. They
                // depend on _startPage and on the credential option that LoadPerson has already
                // chosen.
                SetSupportedPages();
                _pagesSet = true;
                DialogView.GoToPage(startPage);
                _currentPage = startPage;
                DialogView.AssignSelectedPageEvents();
                DialogView.UpdateNavigationMenu();
            });
        }

        private void FillSelectView()
        {
            var persons = Services.Data<IAccessUserPersonProxyService>();
            var view = _isVisitor ? DialogView.AccessUserVisitorSelectView : DialogView.AccessUserPersonSelectView;
            view.FillGroups(Services.Data<IAccessUserGroupProxyService>().GetAllListItems());
            // Visitors come from their own list and are cast to AccessUserPerson, so one
            // FillControls serves both select views.
            view.FillControls(_isVisitor ? persons.GetAllVisitorsListItems().Cast<AccessUserPerson>().ToList() : persons.GetAllListItems(CurrentSessionToken));
            if (_isVisitor)
            {
                DialogView.ShowSelectVisitorView();
            }
            else
            {
                DialogView.ShowSelectPersonView();
            }
        }

        /// <summary>Reads the chosen person and fills its edit or delete page; returns that page.</summary>
        private int LoadPerson()
        {
            _person = Services.Data<IAccessUserPersonProxyService>().GetById(_selectedPersonId.Value);
            // Delete mode ticks every credential of the person for deletion and returns before any
            // edit presenter is attached.
            if (Mode == AccessUserPersonOnlineManagementWizardMode.Delete)
            {
                DialogView.FillPersonToDeleteData(_person);
                DialogView.FillCredentialsToDelete(Services.Data<IAccessUserPersonProxyService>().GetCredentials(_person.ID, CurrentSessionToken)
                    .Select(c => new CheckableAccessCredential { ID = c.ID, AccessCredential = c, Selected = true }).ToList());
                return DeletePersonPage;
            }
            LoadPersonPage();
            var credentials = Services.Data<IAccessUserPersonProxyService>().GetCredentials(_person.ID, CurrentSessionToken);
            // A person with no credentials cannot keep an existing one, so the existing-credential
            // option is hidden and "create new" is forced.
            if (credentials.Count == 0)
            {
                DialogView.HideUseExistingCredentialOption();
                DialogView.SelectCreateNewCredentialOption();
            }
            else
            {
                DialogView.ShowUseExistingCredentialOption();
                DialogView.FillPersonCredentialsEditComboBox(credentials);
                DialogView.SelectUseExistingCredentialOption();
            }
            // Brings the credential choice controls in line with the option just selected. Once
            // the pages are set, it also sets them again.
            OnCredentialAssignModeChanged();
            return _isVisitor ? EditVisitorPage : EditPersonPage;
        }

        /// <summary>Puts the add or edit presenter of the person (or visitor) on its page.</summary>
        private void LoadPersonPage()
        {
            if (IsCreation)
            {
                // A group ID missing or equal to 0 gives the add page no parameters. Otherwise the
                // add page is opened for that group.
                var groupId = Parameters?.GroupId ?? 0;
                if (_isVisitor)
                {
                    var visitor = new VisitorAdd(Services);
                    visitor.AttachView(DialogView.AccessUserVisitorAddView, groupId == 0 ? null : new AccessUserVisitorAddViewParameters(groupId, false), View);
                    _personPage = visitor;
                    DialogView.ShowAddVisitorView();
                }
                else
                {
                    var person = new PersonAdd(Services);
                    person.AttachView(DialogView.AccessUserPersonAddView, groupId == 0 ? null : new AccessUserPersonAddViewParameters(groupId, true, false), View);
                    _personPage = person;
                    DialogView.ShowAddPersonView();
                }
            }
            else if (_isVisitor)
            {
                var visitor = new VisitorEdit(Services);
                visitor.AttachView(DialogView.AccessUserVisitorEditView, new EditViewParameters { Id = _person.ID }, View);
                _personPage = visitor;
                DialogView.ShowEditVisitorView();
            }
            else
            {
                var person = new PersonEdit(Services);
                person.AttachView(DialogView.AccessUserPersonEditView, new EditViewParameters { Id = _person.ID }, View);
                _personPage = person;
                DialogView.ShowEditPersonView();
            }
            // Runs after the presenter is attached to its part of the wizard view, so its loading
            // fills that part.
            _personPage.OnLoaded();
        }

        /// <summary>Puts the add presenter of a new credential, or the edit presenter of the person's chosen one, on its page.</summary>
        private void LoadCredentialPage(bool existing)
        {
            if (existing)
            {
                var credential = new CredentialEdit(Services);
                // The credential edited is the one chosen in the person's credential combo box.
                credential.AttachView(DialogView.AccessCredentialEditView, new EditViewParameters { Id = DialogView.AccessCredentialId }, View);
                _credentialPage = credential;
                DialogView.ShowEditCredentialView();
            }
            else
            {
                var credential = new CredentialAdd(Services);
                credential.AttachView(DialogView.AccessCredentialAddView, null, View);
                _credentialPage = credential;
                DialogView.ShowAddCredentialView();
            }
            _credentialPage.OnLoaded();
        }

        /// <summary>The pages the wizard goes through in its mode, from the page it starts on.</summary>
        private void SetSupportedPages()
        {
            // For an edit of a given person keeping an existing credential, the list gives 2, 7,
            // 8, 10, 11, 13, 14, 15. Creating a person gives 4, 9, 10, 11, 13, 14, 15. Deleting
            // from the select page gives 0, 6, 14, 15.
            var pages = new List<int> { _startPage };
            if (Mode == AccessUserPersonOnlineManagementWizardMode.Delete)
            {
                pages.Add(DeletePersonPage);
            }
            else
            {
                if (!IsCreation)
                {
                    pages.Add(_isVisitor ? EditVisitorPage : EditPersonPage);
                    pages.Add(CredentialModePage);
                }
                // The edit credential page is used only when editing and keeping an existing
                // credential. Creation always uses the create credential page.
                pages.Add(!IsCreation && DialogView.UseExistingCredential ? EditCredentialPage : CreateCredentialPage);
                pages.Add(RightsGroupsPage);
                pages.Add(RightsPage);
                pages.Add(CredentialsPage);
            }
            pages.Add(StoringPage);
            pages.Add(SendConfigurationPage);
            // Distinct removes the start page when it also appears as the edit or delete page. The
            // sort puts the pages in navigation order.
            DialogView.SetSupportdPages(pages.Distinct().OrderBy(p => p).ToArray());
        }

        public void OnCredentialAssignModeChanged()
        {
            if (DialogView.UseExistingCredential)
            {
                DialogView.ShowSelectCredentialOption();
            }
            else
            {
                DialogView.HideSelectCredentialOption();
            }
            // Before FillView has finished, only the option's controls change. The page list is
            // set later by FillView itself.
            if (_pagesSet)
            {
                SetSupportedPages();
                DialogView.UpdateNavigationMenu();
            }
        }

        public void OnNextCommand() => DialogView.GoToNextPage();

        public void OnPrevCommand() => DialogView.GoToPreviousPage();

        /// <summary>Going forward, the page left must be filled in (and the storing done); going back is allowed before the storing.</summary>
        public bool OnStepChanging(object nextPageIndex)
        {
            // Staying on the same index or going to a lower one is allowed only until something
            // has been stored. After that, the wizard refuses to go back.
            if (Convert.ToInt32(nextPageIndex) <= _currentPage)
            {
                return !Stored;
            }
            switch (_currentPage)
            {
                case SelectPersonPage:
                case SelectVisitorPage:
                    var selected = (_isVisitor ? DialogView.AccessUserVisitorSelectView : DialogView.AccessUserPersonSelectView).GetSelectedRowId();
                    // Without a selected row the wizard stays on the select page.
                    if (selected == null)
                    {
                        return false;
                    }
                    _selectedPersonId = Convert.ToInt32(selected);
                    // The chosen person's pages are loaded on leaving the select page. If loading
                    // fails, Try returns false and the wizard stays.
                    return this.Try(() => LoadPerson());
                case EditPersonPage:
                case EditVisitorPage:
                case CreatePersonPage:
                case CreateVisitorPage:
                    return _personPage.Check();
                case CredentialModePage:
                    // Keeping an existing credential requires one to be chosen, that is, an ID
                    // other than 0.
                    return !DialogView.UseExistingCredential || DialogView.AccessCredentialId != 0;
                case EditCredentialPage:
                case CreateCredentialPage:
                    return _credentialPage.Check();
                case StoringPage:
                    // The storing page can be left only after a successful store. After a failure
                    // the operator can go back instead.
                    return Stored;
            }
            // The delete, rights groups, rights and extra credentials pages are not checked on the
            // way out.
            return true;
        }

        public void OnStepChanged(object pageIndex)
        {
            _currentPage = Convert.ToInt32(pageIndex);
            switch (_currentPage)
            {
                case EditCredentialPage:
                case CreateCredentialPage:
                    // The edit page is built for the chosen credential and the create page for ID
                    // 0.
                    var credentialId = _currentPage == EditCredentialPage ? DialogView.AccessCredentialId : 0;
                    // The page is rebuilt only when none exists yet or the credential changed. For
                    // example, a page built for credential 5, after the operator goes back and
                    // picks 8, is rebuilt for 8, while returning with 5 unchanged keeps the values
                    // typed. Nothing is rebuilt after storing.
                    if (!Stored && (_credentialPage == null || _loadedCredentialId != credentialId))
                    {
                        LoadCredentialPage(credentialId != 0);
                        _loadedCredentialId = credentialId;
                    }
                    break;
                case StoringPage:
                    if (!Stored)
                    {
                        // Reaching the storing page runs Store. After a successful store it does
                        // not run again.
                        Store();
                    }
                    break;
            }
            DialogView.UpdateNavigationMenu();
            // The command states are refreshed so that card printing follows the Stored flag.
            ApplyCommandStatesToCommandSource();
        }

        /// <summary>
        /// The rights the credential has from elsewhere: through the person's group, the person itself and the checked
        /// rights groups.
        /// </summary>
        public void OnPageAssignRightsLoading()
        {
            var groups = Services.Data<IAccessRightsGroupProxyService>();
            // The checked groups' rights are gathered, with duplicates removed. These count as
            // already held when the rights are assigned in StorePersonAndCredential.
            DialogView.RightGroupsRightsIds = DialogView.GetSelectedAccessRightsGroups()
                .SelectMany(g => groups.GetAssignedAccessRights(g.AccessRightsGroup.ID)).Select(r => r.ID).Distinct().ToList();
            // The group's rights list is empty when there is no person or the person has no group.
            DialogView.PersonUserGroupRightsIds = _person?.GroupID == null ? new List<int>()
                : Services.Data<IAccessUserGroupProxyService>().GetAssignedAccessRights(_person.GroupID.Value).Select(r => r.AccessRightsID).ToList();
            // Only the person's own rights are kept. Rights the person inherits from the group are
            // left out, as the group list above already covers them.
            DialogView.PersonRightsIds = _person == null ? new List<int>()
                : Services.Data<IAccessUserPersonProxyService>().GetAssignedAccessRights(_person.ID, false)
                    .Where(r => !r.InheritedFromGroup).Select(r => r.AccessRightsID).ToList();
        }

        /// <summary>
        /// Stores the person (or deletes it with the ticked credentials), then its credential with the checked rights
        /// groups and the checked rights it has from nowhere else.
        /// </summary>
        private void Store()
        {
            DialogView.ClearStoringMessages();
            DialogView.ClearStoringProgress();
            // Delete runs inside Try here. StorePersonAndCredential manages its own steps and its
            // own Try.
            var stored = Mode == AccessUserPersonOnlineManagementWizardMode.Delete ? this.Try(Delete) : StorePersonAndCredential();
            if (stored)
            {
                DialogView.ChangeProgress(100);
                DialogView.SetCurrentPageOk();
                // After success the earlier pages are disabled, so the stored data cannot be
                // reopened for changes.
                DialogView.DisablePagesBefore(StoringPage);
            }
            else
            {
                // Shows the last exception's message when there is one, or otherwise the creation
                // or editing error text for the mode.
                DialogView.AppendSavingDataError(LastException?.Message ?? SavingErrorText);
                DialogView.SetCurrentPageError();
            }
        }

        private void Delete()
        {
            var credentials = Services.Data<IAccessCredentialProxyService>();
            // The ticked credentials are deleted before the person, each with UpdatedBy set first.
            foreach (var credential in DialogView.GetPersonCredentialsToDelete())
            {
                this.SetUpdatedBy(credential);
                credentials.Delete(credential, true, false, DialogView.ReturnFactorsToCardBox, true);
            }
            this.SetUpdatedBy(_person);
            Services.Data<IAccessUserPersonProxyService>().Delete(_person, true, false, true);
            PersonId = _person.ID;
            HasPersonDeleted = true;
            // The ID and the flag are set only after both deletions return, and then the deletion
            // is announced.
            Notify(PersonId, ObservableEventType.Deleted);
        }

        private bool StorePersonAndCredential()
        {
            // A PersonId other than 0 means an earlier try already stored the person. A retry
            // after a later failure then does not store it again.
            if (PersonId == 0)
            {
                if (!_personPage.Store())
                {
                    return false;
                }
                // Add pages give the new row's ID. Edit pages give null, so the loaded person's ID
                // is used instead.
                PersonId = _personPage.StoredId ?? _person.ID;
            }
            if (_credentialId == 0)
            {
                if (!_credentialPage.Store())
                {
                    return false;
                }
                // The credential edit page gives null, so the credential chosen in the combo box
                // is used.
                _credentialId = _credentialPage.StoredId ?? DialogView.AccessCredentialId;
            }
            return this.Try(() =>
            {
                var persons = Services.Data<IAccessUserPersonProxyService>();
                var credentials = Services.Data<IAccessCredentialProxyService>();
                // The credential is assigned only when the person does not hold it yet.
                if (!persons.GetCredentials(PersonId, CurrentSessionToken).Any(c => c.ID == _credentialId))
                {
                    persons.AssignToCredentials(PersonId, new[] { _credentialId });
                }
                var credential = credentials.GetById(_credentialId);
                var groupIds = DialogView.GetSelectedAccessRightsGroups().Select(g => g.AccessRightsGroup.ID).ToArray();
                if (groupIds.Length > 0)
                {
                    credentials.AssignAccessRightsGroups(credential, groupIds, true);
                }
                // Rights held through the checked groups, the person's group or the person are
                // gathered, with null lists treated as empty.
                var inherited = (DialogView.RightGroupsRightsIds ?? new List<int>()).Concat(DialogView.PersonUserGroupRightsIds ?? new List<int>())
                    .Concat(DialogView.PersonRightsIds ?? new List<int>()).ToList();
                // Only checked rights not held another way are assigned directly. With rights 3, 4
                // and 7 checked and right 4 held through the group, only 3 and 7 are assigned.
                var rightsIds = DialogView.GetSelectedAccessRights().Select(r => r.AccessRights.ID).Where(id => !inherited.Contains(id)).ToArray();
                if (rightsIds.Length > 0)
                {
                    credentials.AssignAccessRights(credential, rightsIds, true, CurrentSessionToken);
                }
                // Extra checked credentials are assigned, leaving out the main credential, which
                // was assigned above.
                var otherIds = DialogView.GetSelectedAccessCredentials().Select(c => c.ID).Where(id => id != _credentialId).ToArray();
                if (otherIds.Length > 0)
                {
                    persons.AssignToCredentials(PersonId, otherIds);
                }
                // The flags are set last, inside Try, so they are raised only when every
                // assignment has succeeded.
                HasPersonAdded = IsCreation;
                HasPersonUpdated = !IsCreation;
                Notify(PersonId, IsCreation ? ObservableEventType.Added : ObservableEventType.Updated);
            });
        }

        public void OnSendConfigurationCommand()
        {
        }

        /// <summary>Chooses the template the stored person's card is printed with, as the persons list does.</summary>
        public void OnShowCardTemplateSelectViewCommand()
        {
            // Uses the stored person's ID, which is 0 before anything is stored. The command is
            // disabled until then.
            new CardTemplateSelectViewPresenter(Services, null).ShowDialog(null, new CardTemplateSelectViewParameters { Id = PersonId }, View);
        }

        /// <summary>The new visitor's page takes the data of the visitor the operator chooses.</summary>
        public void OnReadExistingVisitorCommand()
        {
            var select = new AccessUserVisitorSelectViewPresenter(Services, null);
            // The chosen visitor is read only after a Success result. The data is copied only when
            // the first assigned ID loads as an AccessUserVisitor.
            if (Equals(select.ShowModal(null, View), AssignViewDialogResult.Success)
                && Services.Data<IAccessUserPersonProxyService>().GetById(select.AssignedRowIds[0]) is AccessUserVisitor visitor)
            {
                DialogView.AccessUserVisitorAddView.FillDataFromExistingVisitor(visitor);
            }
        }

        /// <summary>The names read from an identity document at the OCR reader go to the new visitor's page.</summary>
        public void OnReadDataFromOcrDeviceCommand()
        {
            var read = new OcrDataReadViewPresenter(Services, null);
            if (Equals(read.ShowModal(null, View), EditViewDialogResult.Success))
            {
                DialogView.FillDataFromOcrReader(read.ReadData);
            }
        }

        /// <summary>The credential of a factor found (typed or read) is ticked among the credentials offered.</summary>
        public void OnFindCredential()
        {
            var find = new CredentialAuthenticationFactorFindViewPresenter(Services, null);
            find.ShowModal(new AddViewParameters(), View);
            // A credential is ticked only when the factor found belongs to one.
            if (find.FoundFactor?.AccessCredentialID != null)
            {
                DialogView.SelectAndCheckCredential(find.FoundFactor.AccessCredentialID.Value);
            }
        }

        /// <summary>
        /// The dialog result follows the flags: success only when something was stored.
        /// </summary>
        protected override object Save() => Stored ? SuccessDialogResult : ErrorDialogResult;

        /// <summary>
        /// Left empty. Validation errors are shown by each page's own presenter through Checked.
        /// </summary>
        protected override void ShowValidatingErrors(ValidationResult validationResult)
        {
        }

        protected override object SuccessDialogResult => EditViewDialogResult.Success;

        protected override object ErrorDialogResult => EditViewDialogResult.Error;

        /// <summary>
        /// Closing the wizard after storing still reports Success, because the data is already on
        /// the server.
        /// </summary>
        protected override object CanceledDialogResult => Stored ? EditViewDialogResult.Success : EditViewDialogResult.Canceled;

        /// <summary>
        /// The storing error text depends on the mode: the adding text in creation and the editing
        /// text otherwise.
        /// </summary>
        protected override string SavingErrorText => IsCreation ? StandardErrorMessages.AddingErrorText : StandardErrorMessages.EditingErrorText;

        /// <summary>
        /// A page run by a person, visitor or credential presenter: its values checked when the page is left, stored
        /// (by the presenter's own OK) when the wizard stores. The presenter ends no dialog: the wizard goes on.
        /// </summary>
        private interface IWizardPage
        {
            void OnLoaded();

            bool Check();

            bool Store();

            /// <summary>The ID of the object added (null for an object changed).</summary>
            int? StoredId { get; }
        }

        /// <summary>
        /// A null validation result counts as passed. When it has errors, the page's own display is
        /// shown and the page is not left.
        /// </summary>
        private static bool Checked(ValidationResult validation, Action<ValidationResult> showErrors)
        {
            if (validation != null && validation.HasErrors())
            {
                showErrors(validation);
                return false;
            }
            return true;
        }

        /// <summary>
        /// The ordinary person add presenter, made into a wizard page. Its OK stores the person,
        /// but the dialog does not end.
        /// </summary>
        private sealed class PersonAdd : AccessUserPersonAddViewPresenter, IWizardPage
        {
            private object _result;

            public PersonAdd(IServiceProvider services) : base(services, null) { }

            public int? StoredId => AddedRowId;

            public bool Check() => Checked(Validate(), ShowValidatingErrors);

            /// <summary>
            /// _result is cleared first, so that an OK which never reaches CloseDialog reads as a
            /// failure. Only a recorded SuccessDialogResult counts as stored.
            /// </summary>
            public bool Store() { _result = null; OnOkCommand(); return Equals(_result, SuccessDialogResult); }

            /// <summary>
            /// Records the result the OK path hands over, instead of closing the wizard's view.
            /// </summary>
            protected override void CloseDialog(object result) => _result = result;
        }

        private sealed class VisitorAdd : AccessUserVisitorAddViewPresenter, IWizardPage
        {
            private object _result;

            public VisitorAdd(IServiceProvider services) : base(services, null) { }

            public int? StoredId => AddedRowId;

            public bool Check() => Checked(Validate(), ShowValidatingErrors);

            public bool Store() { _result = null; OnOkCommand(); return Equals(_result, SuccessDialogResult); }

            protected override void CloseDialog(object result) => _result = result;
        }

        private sealed class PersonEdit : AccessUserPersonEditViewPresenter, IWizardPage
        {
            private object _result;

            public PersonEdit(IServiceProvider services) : base(services, null) { }

            /// <summary>
            /// An edit page stores an existing object, so StorePersonAndCredential falls back to
            /// the loaded person's ID.
            /// </summary>
            public int? StoredId => null;

            public bool Check() => Checked(Validate(), ShowValidatingErrors);

            public bool Store() { _result = null; OnOkCommand(); return Equals(_result, SuccessDialogResult); }

            protected override void CloseDialog(object result) => _result = result;
        }

        private sealed class VisitorEdit : AccessUserVisitorEditViewPresenter, IWizardPage
        {
            private object _result;

            public VisitorEdit(IServiceProvider services) : base(services, null) { }

            public int? StoredId => null;

            public bool Check() => Checked(Validate(), ShowValidatingErrors);

            public bool Store() { _result = null; OnOkCommand(); return Equals(_result, SuccessDialogResult); }

            protected override void CloseDialog(object result) => _result = result;
        }

        private sealed class CredentialAdd : AccessCredentialAddViewPresenter, IWizardPage
        {
            private object _result;

            public CredentialAdd(IServiceProvider services) : base(services, null) { }

            /// <summary>
            /// The new credential's ID, taken as the wizard's main credential.
            /// </summary>
            public int? StoredId => AddedRowId;

            public bool Check() => Checked(Validate(), ShowValidatingErrors);

            public bool Store() { _result = null; OnOkCommand(); return Equals(_result, SuccessDialogResult); }

            protected override void CloseDialog(object result) => _result = result;
        }

        private sealed class CredentialEdit : AccessCredentialEditViewPresenter, IWizardPage
        {
            private object _result;

            public CredentialEdit(IServiceProvider services) : base(services, null) { }

            /// <summary>
            /// Null, so StorePersonAndCredential takes the credential chosen in the combo box.
            /// </summary>
            public int? StoredId => null;

            public bool Check() => Checked(Validate(), ShowValidatingErrors);

            public bool Store() { _result = null; OnOkCommand(); return Equals(_result, SuccessDialogResult); }

            protected override void CloseDialog(object result) => _result = result;
        }
    }
}
