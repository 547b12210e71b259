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
    /// The list of the roles (the one of MasterDetailsViewParameters.Id when the document runs for one role).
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

        protected override object GetRowDataFromDatasource(object rowId)
        {
            return Roles.GetListItemById(Convert.ToInt32(rowId));
        }
    }
}
