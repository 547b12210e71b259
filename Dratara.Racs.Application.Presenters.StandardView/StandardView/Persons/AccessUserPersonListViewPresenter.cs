/*
 * Lists persons, either all of them or those of one group (MasterId), for the operator's session.
 * Before showing them it attaches groups, departments, positions, each person's custom field
 * values and the time of their last access point entry. The add and edit presenters it creates are
 * kept in fields, so that after a successful dialog it can open the custom field definitions when
 * that dialog asked for them. Toolbar commands open card template selection, group assignment,
 * detailed reports, the location view, the deleted persons and the online management wizard. After
 * the wizard or a restore changes something, the list is read again.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Enumerations;
using Dratara.Racs.Domain.MainModule.Helpers;
using Dratara.Racs.Domain.MainModule.Localization;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The list of the persons: all, or the persons of the group the view was opened for, with their groups,
    /// departments, positions and custom fields. Its toolbar opens the card template choice, the group assignment of
    /// the selected persons, the users' detailed report and their location; its online management wizards, its permanent
    /// delete, its group assignment, card print and quick add follow the licence and the operator's permissions on the
    /// persons, as its add, edit and delete do.
    /// </summary>
    [ViewPresenter]
    public class AccessUserPersonListViewPresenter : EntityListViewPresenter<IAccessUserPersonListView, AccessUserPerson>, IAccessUserPersonListViewEvents
    {
        /// <summary>
        /// The last add and edit presenters this list created. They are read only after their
        /// dialog succeeded, to check the custom field definition flag.
        /// </summary>
        private AccessUserPersonAddViewPresenter _added;
        private AccessUserPersonEditViewPresenter _edited;

        public AccessUserPersonListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // Creating through the wizard, quick add and the full report are always enabled. The
            // commands that act on one person use RowCommandState.
            BindCommand((short)RacsCommands.ShowCreatePersonWizard, OnShowCreatePersonWizardCommand, () => CommandState.Enabled);
            BindCommand((short)RacsCommands.ShowEditPersonWizard, OnShowEditPersonWizardCommand, RowCommandState);
            BindCommand((short)RacsCommands.ShowDeletePersonWizard, OnShowDeletePersonWizardCommand, RowCommandState);
            BindCommand((short)RacsCommands.DeletePermanently, OnDeletePermanentlyCommand, RowCommandState);
            BindCommand((short)RacsCommands.AssignSelectedPersonToGroup, OnAssignToGroupCommand, RowCommandState);
            BindCommand((short)RacsCommands.ShowCardsTemplateSelectView, OnShowCardTemplateSelectViewCommand, RowCommandState);
            BindCommand(CommonCommands.AddQuickAdd, OnShowAddQuickAddCommand, () => CommandState.Enabled);
            BindCommand(global::Dratara.CommonCommands.Report, OnShowUsersDetailedReportViewCommand, () => CommandState.Enabled);
            BindCommand((short)RacsCommands.ShowSelectedUserReport, OnShowSelectedUserDetailedReportViewCommand, RowCommandState);
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AccessUserPerson;

        private IAccessUserPersonProxyService PersonService
        {
            get { return Services.GetService<IServerProxy>().GetService<IAccessUserPersonProxyService>(); }
        }

        protected override IEnumerable<AccessUserPerson> GetEntities()
        {
            // A MasterId of 0 means the list was opened for no group, so all persons are read.
            // Otherwise only the persons of that group are read.
            return MasterId == 0 ? PersonService.GetAllListItems(CurrentSessionToken) : PersonService.GetAllListItemsByGroup(MasterId, CurrentSessionToken);
        }

        protected override void FillControls(AccessUserPerson[] entities)
        {
            var proxy = Services.GetService<IServerProxy>();
            var dictionary = proxy.GetService<IUniversalDictionaryItemProxyService>();
            ListView.FillGroups(proxy.GetService<IAccessUserGroupProxyService>().GetAllListItems());
            ListView.FillDepartments(dictionary.GetByType((short)UniversalDictionaryItemType.UserDepartment));
            ListView.FillPositions(dictionary.GetByType((short)UniversalDictionaryItemType.UserPosition));
            var customFields = proxy.GetService<ICustomFieldDefinitionProxyService>();
            ListView.BuildCustomFieldsControls(customFields.GetAllListItems());
            // the custom fields' columns show each person's values
            var values = customFields.GetAllAccessUserCustomFieldValues().ToLookup(v => v.PersonID);
            // Only persons whose CustomFieldValues is still null are filled. Values the entity
            // already carries are left as they are.
            foreach (var entity in entities.Where(e => e.CustomFieldValues == null))
            {
                entity.CustomFieldValues = values[entity.ID].ToList();
            }
            ListView.FillInfoGetter(proxy.GetService<IAccessUserPersonInfoGetter>());
            var eventLog = proxy.GetService<IEventLogProxyService>();
            foreach (var entity in entities)
            {
                // Makes one event log call per person. The time stays null when the person has no
                // access point entry.
                entity.LastActivityLoggedOn = eventLog.GetLastAccessPointEntry(entity.ID)?.LoggedOn;
            }
            ListView.FillControls(entities);
        }

        protected override AccessUserPerson GetEntity(int id)
        {
            return PersonService.GetById(id);
        }

        protected override void DeleteEntity(AccessUserPerson entity)
        {
            PersonService.Delete(entity, false, false, true);
        }

        protected override IAddViewPresenter CreateAddViewPresenter()
        {
            // The presenter is kept so ShowAddView can read its custom field flag after the
            // dialog.
            return _added = new AccessUserPersonAddViewPresenter(Services, null);
        }

        /// <summary>Adds a person; the custom field definitions open after the dialog when it asked for them.</summary>
        protected override bool ShowAddView(out int addedRowId)
        {
            var added = base.ShowAddView(out addedRowId);
            // The && keeps _added from being read when the add did not succeed.
            OpenCustomFieldDefinitionsWhen(added && _added.ShouldBeCustomFieldDefinitionModuleOpened);
            return added;
        }

        protected override bool ShowEditView(object rowId)
        {
            var edited = base.ShowEditView(rowId);
            // Same as for adding. The edit presenter kept by CreateEditViewPresenter is read only
            // after a successful edit.
            OpenCustomFieldDefinitionsWhen(edited && _edited.ShouldBeCustomFieldDefinitionModuleOpened);
            return edited;
        }

        /// <summary>Opens the custom field definitions with no row chosen, as the persons' tree node does.</summary>
        private void OpenCustomFieldDefinitionsWhen(bool asked)
        {
            if (!asked)
            {
                return;
            }
            var presenters = Services.GetService<IViewPresenterManager>();
            // An open definitions presenter is reused. A new one is created only when none exists.
            var definitions = presenters.GetPresenterInstance<ICustomFieldDefinitionMasterDetailsViewPresenter>()
                ?? presenters.CreatePresenterInstance<ICustomFieldDefinitionMasterDetailsViewPresenter>();
            definitions.ShowView(ShowMode.Front, new MasterDetailsViewParameters
            {
                Caption = SystemObjectNames.CustomFieldDefinitionPlural,
                ParametersType = MasterDetailsViewParametersType.DoNotOpenAnyRowWithLastUpdatedObject
            });
        }

        protected override object CreateAddViewParameters()
        {
            // With no group there are no add parameters. With a group, the new person's dialog is
            // opened for that group.
            return MasterId == 0 ? null : new AccessUserPersonAddViewParameters(MasterId, true, false);
        }

        protected override IEditViewPresenter CreateEditViewPresenter(int id)
        {
            // The ID is not passed in here. The presenter is kept for the custom field check after
            // the dialog.
            return _edited = new AccessUserPersonEditViewPresenter(Services, null);
        }

        /// <summary>Chooses the template the focused person's card is printed with, or opens the card templates.</summary>
        public void OnShowCardTemplateSelectViewCommand()
        {
            var presenter = new CardTemplateSelectViewPresenter(Services, null);
            presenter.ShowDialog(null, new CardTemplateSelectViewParameters
            {
                Id = SelectedRowId == null ? 0 : System.Convert.ToInt32(SelectedRowId),
                CanOpenCardTemplateModuleDirectly = true
            }, View);
            // The template dialog can ask for the card template module. It is opened only after
            // that dialog has closed.
            if (presenter.CardTemplateModuleShouldBeOpened)
            {
                new CardTemplateMasterDetailsViewPresenter(Services, null).ShowView();
            }
        }

        /// <summary>Moves the selected persons to the group the operator chooses.</summary>
        public void OnAssignToGroupCommand()
        {
            var ids = SelectedRowIds();
            // With no focused person there is nothing to assign, so no dialog opens.
            if (ids.Length == 0)
            {
                return;
            }
            var presenter = new AccessUserPersonSelectGroupViewPresenter(Services, null);
            object result = null;
            // The callback captures the dialog result. The rows are updated in place, without a
            // full reread, only when that result is Success, using the group chosen in the dialog.
            presenter.ShowDialog(r => result = r, ids, View);
            if (Equals(result, AssignViewDialogResult.Success))
            {
                ListView.RefreshGroupData(ids, presenter.SelectedGroupId);
            }
        }

        /// <summary>The detailed report of all the persons.</summary>
        public void OnShowUsersDetailedReportViewCommand()
        {
            new AccessUsersDetailedReportViewPresenter(Services, null).ShowDialog(null, null, View);
        }

        /// <summary>The detailed report of the focused person.</summary>
        public void OnShowSelectedUserDetailedReportViewCommand()
        {
            // The report opens only when a person is focused. In that case it gets that single ID.
            if (SelectedRowIds().Length > 0)
            {
                new AccessUsersDetailedReportViewPresenter(Services, null).ShowDialog(null, SelectedRowIds(), View);
            }
        }

        public void OnShowUsersLocationCommand()
        {
            // The location view always gets a new presenter instance, given the focused person's
            // ID or an empty array.
            Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IAccessUserPersonsLocationViewPresenter>()
                .ShowView(ShowMode.Default, new AccessUsersLocationViewParameters { UsersIds = SelectedRowIds() });
        }

        private int[] SelectedRowIds()
        {
            // Returns at most one ID, the focused row's. A focused row of "17" gives [17], and no
            // focus gives an empty array.
            return SelectedRowId == null ? new int[0] : new[] { System.Convert.ToInt32(SelectedRowId) };
        }


        public void OnShowCreatePersonWizardCommand()
        {
            // In a list opened for a group, the creation wizard gets that group. Otherwise its
            // group is null.
            ShowWizard(new AccessUserPersonOnlineManagementWizardViewParameters(AccessUserPersonOnlineManagementWizardMode.Creation, null, MasterId == 0 ? (int?)null : MasterId));
        }

        public void OnShowEditPersonWizardCommand()
        {
            if (SelectedRowId != null)
            {
                ShowWizard(new AccessUserPersonOnlineManagementWizardViewParameters(AccessUserPersonOnlineManagementWizardMode.Edit, System.Convert.ToInt32(SelectedRowId)));
            }
        }

        public void OnShowDeletePersonWizardCommand()
        {
            if (SelectedRowId != null)
            {
                ShowWizard(new AccessUserPersonOnlineManagementWizardViewParameters(AccessUserPersonOnlineManagementWizardMode.Delete, System.Convert.ToInt32(SelectedRowId)));
            }
        }

        /// <summary>The persons' online wizard; the list is read again when it changed a person.</summary>
        private void ShowWizard(AccessUserPersonOnlineManagementWizardViewParameters parameters)
        {
            var manager = Services.GetService<IViewPresenterManager>();
            // An open wizard presenter is reused. A new one is created only when none exists.
            var presenter = manager.GetPresenterInstance<IAccessUserPersonOnlineManagementWizardViewPresenter>()
                ?? manager.CreatePresenterInstance<IAccessUserPersonOnlineManagementWizardViewPresenter>();
            presenter.ShowDialog(null, parameters, View);
            // The wizard's flags decide the reread, not its dialog result. Any add, update or
            // delete makes the list read the persons again.
            if (presenter.HasPersonAdded || presenter.HasPersonUpdated || presenter.HasPersonDeleted)
            {
                RefreshView();
            }
        }

        /// <summary>Removes the focused person from the lists, as the list's delete does (it stays marked deleted: "Show Deleted" restores it or deletes it for good).</summary>
        public void OnDeletePermanentlyCommand()
        {
            OnDeleteCommand();
        }

        /// <summary>The persons marked deleted; the list is read again when one was restored.</summary>
        public void OnShowDeletedViewCommand()
        {
            var presenter = new AccessUserPersonDeletedPersonsViewPresenter(Services, null);
            presenter.ShowDialog(null, null, View);
            // The list is read again only when the deleted persons dialog reports a restore.
            if (presenter.Restored)
            {
                RefreshView();
            }
        }

        public void OnSynchronizeCommand()
        {
        }

        public void OnShowResetCredentialAPBCommand()
        {
        }

        public void OnShowAddQuickAddCommand()
        {
        }
    }
}
