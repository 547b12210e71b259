/*
 * Lists the non-template basic access rights for the current session and adds commands on the
 * focused row. The constructor binds the extra commands to the copy and assign handlers.
 * OnSelectedRowChanged keeps the four assign buttons in step with whether a row is selected. A
 * copy is created by the data service, then added to the list and announced. Each assign command
 * opens a modal assign dialog for the focused rights.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The basic access rights (access points with their schedules): add, add a copy of the focused one, edit,
    /// delete, and assign the focused one to credentials, persons, assets or groups.
    /// </summary>
    [ViewPresenter]
    public class BasicAccessRightsListViewPresenter : EntityListViewPresenter<IBasicAccessRightsListView, AccessRights>, IBasicAccessRightsListViewEvents
    {
        public BasicAccessRightsListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // Each command id is bound to its handler, with RowCommandState as the function that
            // reports the command's state.
            BindCommand(8, OnAddBaseOnCommand, RowCommandState);
            BindCommand(2161, OnAssignToCredentialsCommand, RowCommandState);
            BindCommand(2162, OnAssignToPersonCommand, RowCommandState);
            BindCommand(2226, OnAssignToAssetCommand, RowCommandState);
            BindCommand(2227, OnAssignToGroupCommand, RowCommandState);
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AccessRights;

        private IAccessRightsProxyService Rights => Services.Data<IAccessRightsProxyService>();

        /// <summary>
        /// Only records flagged as basic and not marked as templates are listed.
        /// </summary>
        protected override IEnumerable<AccessRights> GetEntities() => Rights.GetAllListItems(CurrentSessionToken).Where(r => r.IsBasic && !r.IsTemplate).ToList();

        /// <summary>
        /// Reads the list-item form of a record by its id; OnAddBaseOnCommand also uses this to
        /// fetch the new copy.
        /// </summary>
        protected override AccessRights GetEntity(int id) => Rights.GetListItemById(id);

        protected override void FillControls(AccessRights[] items)
        {
            ListView.FillControls(items.ToArray());
            // Runs after the list is filled, so the assign buttons match whatever selection the
            // refill leaves.
            OnSelectedRowChanged();
        }

        protected override void DeleteEntity(AccessRights entity) => Rights.Delete(entity, true, false);

        protected override IAddViewPresenter CreateAddViewPresenter() => new BasicAccessRightsAddViewPresenter(Services, null);

        protected override IEditViewPresenter CreateEditViewPresenter(int id) => new BasicAccessRightsEditViewPresenter(Services, null);

        public override void OnSelectedRowChanged()
        {
            // With no focused row, all four assign buttons are disabled before the base handling
            // runs.
            if (SelectedRowId != null)
            {
                ListView.EnableAssignToCredentialsButton();
                ListView.EnableAssignToPersonsButton();
                ListView.EnableAssignToAssetsButton();
                ListView.EnableAssignToGroupsButton();
            }
            else
            {
                ListView.DisableAssignToCredentialsButton();
                ListView.DisableAssignToPersonsButton();
                ListView.DisableAssignToAssetsButton();
                ListView.DisableAssignToGroupsButton();
            }
            base.OnSelectedRowChanged();
        }

        /// <summary>Adds a copy of the focused basic access rights.</summary>
        public void OnAddBaseOnCommand()
        {
            var id = SelectedRowId;
            var copyId = 0;
            // With no selection, the condition short-circuits and CreateCopy is never called.
            // Otherwise the lambda stores the new id in copyId, and a false result from Try means
            // the copy failed. In both failure cases the adding error is shown, if a view loader
            // exists, and the method stops.
            if (id == null || !this.Try(() => copyId = Rights.CreateCopy(System.Convert.ToInt32(id))))
            {
                ViewLoader?.ShowError(StandardErrorMessages.AddingErrorText, StandardMessageBoxTitles.Error);
                return;
            }
            // The copy's row is added and selected only if the copy can be read back, but the
            // Added notification is sent either way.
            var copy = GetEntity(copyId);
            if (copy != null)
            {
                ListView.AddRowAndSelectIt(copy);
            }
            Notify(copyId, Dratara.Application.Services.ObservableManagerService.ObservableEventType.Added);
        }

        /// <summary>
        /// The credential assign presenter is constructed directly, while the person, asset and
        /// group presenters come from the presenter manager through Create.
        /// </summary>
        public void OnAssignToCredentialsCommand() => Assign(new AccessRightsAccessCredentialAssignViewPresenter(Services, null));

        public void OnAssignToPersonCommand() => Assign(Create<IAccessRightsAccessUserPersonAssignViewPresenter>());

        public void OnAssignToAssetCommand() => Assign(Create<IAccessRightsAccessUserAssetAssignViewPresenter>());

        public void OnAssignToGroupCommand() => Assign(Create<IAccessRightsAccessUserGroupAssignViewPresenter>());

        private T Create<T>() where T : class, IBaseViewPresenter
        {
            // The focused id is passed to the new presenter as its run parameter string. With no
            // presenter manager, the result is null.
            return Services.GetService<IViewPresenterManager>()?.CreatePresenterInstance<T>(SelectedRowId?.ToString());
        }

        private void Assign(IBaseViewPresenter presenter)
        {
            var id = SelectedRowId;
            // Nothing opens when the presenter could not be created or no row is focused.
            // Otherwise the dialog receives the focused id as an int.
            if (presenter != null && id != null)
            {
                presenter.ShowModal(new AssignViewParameters { Id = System.Convert.ToInt32(id) }, View);
            }
        }
    }
}
