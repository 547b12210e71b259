/*
 * Presents the visitors list. It shows all visitors, or only those whose GroupID equals MasterId
 * when MasterId is not 0. Before the rows reach the view, the lookup lists for groups, zones,
 * companies and attendants are filled, and each visitor gets the time of its last access point
 * entry from the event log. Add, edit and delete go through the list base. Bound commands open the
 * persons' online wizard in creation or delete mode, or run the list's delete. The wizard and the
 * deleted-visitors dialog reload the list only when they report a change.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Core;
using Dratara.Domain.Security.Enumerations;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Enumerations;
using Dratara.Racs.Domain.MainModule.Helpers;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The list of the visitors: all, or those of the group the view was opened for, with their groups, visit zones,
    /// companies and attendants. Its toolbar opens the persons' online wizard for a visitor and the visitors' location;
    /// the wizard's add and delete and its permanent delete follow the licence and the operator's permissions on the
    /// visitors, as its add, edit and delete do.
    /// </summary>
    [ViewPresenter]
    public class AccessUserVisitorListViewPresenter : EntityListViewPresenter<IAccessUserVisitorListView, AccessUserVisitor>, IAccessUserVisitorListViewEvents
    {
        public AccessUserVisitorListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // Add is always enabled. Delete and permanent delete take their state from
            // RowCommandState.
            BindCommand((short)RacsCommands.AccessUserVisitorAdd, OnShowCreateVisitorWizardCommand, () => CommandState.Enabled);
            BindCommand((short)RacsCommands.AccessUserVisitorDelete, OnShowDeleteVisitorWizardCommand, RowCommandState);
            BindCommand((short)StandardCommands.CommandPermanentlyDelete, OnDeletePermanentlyCommand, RowCommandState);
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AccessUserVisitor;

        private IAccessUserPersonProxyService PersonService
        {
            get { return Services.GetService<IServerProxy>().GetService<IAccessUserPersonProxyService>(); }
        }

        protected override IEnumerable<AccessUserVisitor> GetEntities()
        {
            var visitors = PersonService.GetAllVisitorsListItems();
            // MasterId 0 means no group filter. For example, MasterId 5 keeps only visitors with
            // GroupID 5, while 0 returns the service's list unchanged.
            return MasterId == 0 ? visitors : visitors.Where(v => v.GroupID == MasterId);
        }

        protected override void FillControls(AccessUserVisitor[] entities)
        {
            var proxy = Services.GetService<IServerProxy>();
            ListView.FillGroups(proxy.GetService<IAccessUserGroupProxyService>().GetAllListItems());
            ListView.FillVisitZones(proxy.GetService<IVisitZoneProxyService>().GetAllListItems());
            ListView.FillCompanies(proxy.GetService<IUniversalDictionaryItemProxyService>().GetByType((short)UniversalDictionaryItemType.VisitorCompany));
            ListView.FillAttendants(PersonService.GetAllListItems());
            ListView.FillInfoGetter(proxy.GetService<IAccessUserPersonInfoGetter>());
            var eventLog = proxy.GetService<IEventLogProxyService>();
            // This makes one event log call per visitor, so N rows mean N extra server calls. A
            // visitor with no access point entry gets a null LastActivityLoggedOn.
            foreach (var entity in entities)
            {
                // The time is written onto the entities themselves, so it is already present when
                // ListView.FillControls receives them.
                entity.LastActivityLoggedOn = eventLog.GetLastAccessPointEntry(entity.ID)?.LoggedOn;
            }
            ListView.FillControls(entities);
        }

        protected override AccessUserVisitor GetEntity(int id)
        {
            return PersonService.GetById(id) as AccessUserVisitor;
        }

        protected override void DeleteEntity(AccessUserVisitor entity)
        {
            PersonService.Delete(entity, false, false, true);
        }

        protected override IAddViewPresenter CreateAddViewPresenter()
        {
            return new AccessUserVisitorAddViewPresenter(Services, null);
        }

        protected override object CreateAddViewParameters()
        {
            // Without a group, the add view gets no parameters. With a group,
            // AccessUserVisitorAddViewParameters carries MasterId, with false as its second
            // argument.
            return MasterId == 0 ? null : new AccessUserVisitorAddViewParameters(MasterId, false);
        }

        protected override IEditViewPresenter CreateEditViewPresenter(int id)
        {
            // The id is not used; the edit presenter is created without it.
            return new AccessUserVisitorEditViewPresenter(Services, null);
        }

        public void OnShowCreateVisitorWizardCommand()
        {
            // Creation mode with no person. The group is null when the list shows all visitors,
            // and MasterId otherwise.
            ShowWizard(new AccessUserPersonOnlineManagementWizardViewParameters(AccessUserPersonOnlineManagementWizardMode.Creation, null, MasterId == 0 ? (int?)null : MasterId));
        }

        public void OnShowDeleteVisitorWizardCommand()
        {
            // With no row focused, the command does nothing.
            if (SelectedRowId != null)
            {
                ShowWizard(new AccessUserPersonOnlineManagementWizardViewParameters(AccessUserPersonOnlineManagementWizardMode.Delete, System.Convert.ToInt32(SelectedRowId)));
            }
        }

        /// <summary>The persons' online wizard; the list is read again when it changed a visitor.</summary>
        private void ShowWizard(AccessUserPersonOnlineManagementWizardViewParameters parameters)
        {
            // An existing visitor wizard instance held by the presenter manager is reused.
            // Otherwise a new one is created under the same VisitorWizard key.
            var presenter = PresenterManager.GetPresenterInstance<IAccessUserPersonOnlineManagementWizardViewPresenter>(AccessUserPersonOnlineManagementWizardViewPresenter.VisitorWizard)
                ?? PresenterManager.CreatePresenterInstance<IAccessUserPersonOnlineManagementWizardViewPresenter>(AccessUserPersonOnlineManagementWizardViewPresenter.VisitorWizard);
            presenter.ShowDialog(null, parameters, View);
            // Any of the three outcomes reloads the list. A wizard closed without changes leaves
            // the list as it is.
            if (presenter.HasPersonAdded || presenter.HasPersonUpdated || presenter.HasPersonDeleted)
            {
                RefreshView();
            }
        }

        public void OnShowUsersLocationCommand()
        {
            // A new location presenter is created on every call. With no row focused, an empty ID
            // array is passed, so the location dialog gets no rows.
            PresenterManager.CreatePresenterInstance<IAccessUserVisitorsLocationViewPresenter>()
                .ShowView(ShowMode.Default, new AccessUsersLocationViewParameters
                {
                    UsersIds = SelectedRowId == null ? new int[0] : new[] { System.Convert.ToInt32(SelectedRowId) }
                });
        }

        /// <summary>Chooses the template the focused visitor's card is printed with, or opens the card templates.</summary>
        public void OnShowCardTemplateSelectViewCommand()
        {
            var presenter = new CardTemplateSelectViewPresenter(Services, null);
            presenter.ShowDialog(null, new CardTemplateSelectViewParameters
            {
                Id = SelectedRowId == null ? 0 : System.Convert.ToInt32(SelectedRowId),
                CanOpenCardTemplateModuleDirectly = true
            }, View);
            // The card template module is opened only after the dialog has closed, and only when
            // the dialog asked for it.
            if (presenter.CardTemplateModuleShouldBeOpened)
            {
                new CardTemplateMasterDetailsViewPresenter(Services, null).ShowView();
            }
        }

        /// <summary>Removes the focused visitor from the lists, as the list's delete does (it stays marked deleted: "Show Deleted" restores it or deletes it for good).</summary>
        public void OnDeletePermanentlyCommand()
        {
            // Runs the same OnDeleteCommand as the list's own delete; no separate permanent
            // removal is made here.
            OnDeleteCommand();
        }

        /// <summary>The visitors marked deleted; the list is read again when one was restored.</summary>
        public void OnShowDeletedViewCommand()
        {
            var presenter = new AccessUserVisitorDeletedVisitorsViewPresenter(Services, null);
            presenter.ShowDialog(null, null, View);
            // The list is reloaded only when the dialog reports a restore.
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
    }
}
