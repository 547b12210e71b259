using System;
using System.Collections.Generic;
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
    /// the role add and edit dialogs.
    /// </summary>
    [ViewPresenter]
    public class RoleListViewPresenter : ListViewPresenter<IRoleListView>
    {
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
            var presenter = Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IRoleAddViewPresenter>(null);
            presenter.ShowDialog(r => result = (AddViewDialogResult)r, new AddViewParameters(), View);
            addedRowId = presenter.AddedRowId;
            return result == AddViewDialogResult.Success;
        }

        protected override bool ShowEditView(object rowId)
        {
            var result = EditViewDialogResult.Canceled;
            var presenter = Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IRoleEditViewPresenter>(rowId.ToString());
            presenter.ShowDialog(r => result = (EditViewDialogResult)r, new EditViewParameters { Id = Convert.ToInt32(rowId) }, View);
            return result == EditViewDialogResult.Success;
        }

        protected override object GetRowDataFromDatasource(object rowId)
        {
            return Roles.GetListItemById(Convert.ToInt32(rowId));
        }
    }
}
