/*
 * Loads either every role or the single role named by the master-details parameters, and keeps the
 * list for filling the view and for command-state checks. Add and edit open their dialogs through
 * the presenter manager and report success from the dialog's result. Delete re-reads the full
 * role, stamps the current operator and removes it, and the built-in role's Delete command is
 * disabled based on the loaded list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Data;
using Dratara.Application.Views.StandardView.Common;
using Dratara.Domain.Security.Entities;

namespace Dratara.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// The list of the roles (the one of MasterDetailsViewParameters.Id when the document runs for one role); it opens
    /// the role add and edit dialogs and deletes the focused role (not the built-in one, as its tree node).
    /// </summary>
    [ViewPresenter]
    public class RoleListViewPresenter : ListViewPresenter<IRoleListView>
    {
        /// <summary>
        /// Reused by GetCommandState to find the focused role, so it reflects the last load.
        /// </summary>
        private IList<Role> _roles;

        public RoleListViewPresenter(Dratara.Application.Services.Core.IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        private IRoleProxyService Roles
        {
            get { return Services.GetService<IServerProxy>().GetService<IRoleProxyService>(); }
        }

        protected override GetDataFromDatasourceResult GetDataFromDatasource()
        {
            try
            {
                var id = MasterDetailsViewParameters?.Id ?? 0;
                var role = id == 0 ? null : Roles.GetListItemById(id);
                // Example: Id 0 or no parameters loads all roles; Id 7 with role 7 present gives a
                // one-item list; Id 7 with no such role gives an empty list.
                _roles = id == 0 ? Roles.GetAllListItems() : role == null ? new Role[0] : new[] { role };
                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception e)
            {
                LastException = e;
                return GetDataFromDatasourceResult.Error;
            }
        }

        protected override void FillView()
        {
            ListView.FillRoles(_roles);
        }

        protected override bool ShowAddView(out int addedRowId)
        {
            var result = AddViewDialogResult.Canceled;
            // The result stays Canceled unless the dialog's callback reports otherwise.
            var presenter = Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IRoleAddViewPresenter>(null);
            presenter.ShowDialog(r => result = (AddViewDialogResult)r, new AddViewParameters(), View);
            // AddedRowId is read whatever the result; the returned bool tells the caller whether
            // to use it.
            addedRowId = presenter.AddedRowId;
            return result == AddViewDialogResult.Success;
        }

        protected override bool ShowEditView(object rowId)
        {
            var result = EditViewDialogResult.Canceled;
            // The row ID goes to the dialog twice: as text in the run parameters and as an int in
            // EditViewParameters.
            var presenter = Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IRoleEditViewPresenter>(rowId.ToString());
            presenter.ShowDialog(r => result = (EditViewDialogResult)r, new EditViewParameters { Id = Convert.ToInt32(rowId) }, View);
            return result == EditViewDialogResult.Success;
        }

        /// <summary>The built-in role is never deleted: Delete is disabled while it is focused.</summary>
        public override CommandState GetCommandState(ICommand command)
        {
            // The base state is kept for every command except Delete, and Delete is only ever
            // downgraded from Enabled.
            var state = base.GetCommandState(command);
            // object.Equals needs SelectedRowId to hold the same type and value as the role's ID.
            // With no loaded list or no matching role, the base state stands.
            return command.CommandCode == CommandCodes.Delete && state == CommandState.Enabled
                && _roles?.FirstOrDefault(r => Equals(r.ID, SelectedRowId))?.IsInBuild == true ? CommandState.Disabled : state;
        }

        protected override DeleteSelectedRowDataFromDatasourceResult DeleteSelectedRowDataFromDatasource(object rowId)
        {
            try
            {
                // The full role is loaded because the list holds list items, and the delete needs
                // the entity with its ModificationInfo.
                var role = Roles.GetById(Convert.ToInt32(rowId));
                if (role == null)
                {
                    return DeleteSelectedRowDataFromDatasourceResult.ObjectNotFound;
                }
                // With no current operator, 0 is recorded as the updater.
                role.ModificationInfo.UpdatedBy = CurrentOperator?.ID ?? 0;
                Roles.Delete(role, false, false);
                return DeleteSelectedRowDataFromDatasourceResult.Success;
            }
            catch (Exception e)
            {
                LastException = e;
                return DeleteSelectedRowDataFromDatasourceResult.Error;
            }
        }

        protected override object GetRowDataFromDatasource(object rowId)
        {
            // Returns the list item for the ID, or whatever the service gives when the role is
            // gone; nothing is caught here.
            return Roles.GetListItemById(Convert.ToInt32(rowId));
        }
    }
}
