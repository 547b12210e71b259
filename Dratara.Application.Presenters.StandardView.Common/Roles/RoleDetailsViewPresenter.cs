/*
 * Loads one role by ID in GetDataFromDatasource and keeps it in a field that FillView then shows.
 * FillView also asks the server for the role's grants, so showing details takes two server calls.
 */
using System;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Data;
using Dratara.Application.Views.StandardView.Common;
using Dratara.Domain.Security.Entities;

namespace Dratara.Application.Presenters.StandardView.Common
{
    /// <summary>The details of the focused role, with the number of command permissions it is granted.</summary>
    [ViewPresenter]
    public class RoleDetailsViewPresenter : DetailsViewPresenter<IRoleDetailsView>
    {
        private Role _role;

        public RoleDetailsViewPresenter(Dratara.Application.Services.Core.IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        private IRoleProxyService Roles
        {
            get { return Services.GetService<IServerProxy>().GetService<IRoleProxyService>(); }
        }

        protected override GetDataFromDatasourceResult GetDataFromDatasource(object id)
        {
            try
            {
                // Convert.ToInt32 turns a null id into 0. A non-numeric value throws, and that is
                // caught below as Error.
                _role = Roles.GetById(Convert.ToInt32(id));
                // A missing role is reported as ObjectNotFound rather than as an error.
                return _role == null ? GetDataFromDatasourceResult.ObjectNotFound : GetDataFromDatasourceResult.Success;
            }
            catch (Exception e)
            {
                LastException = e;
                return GetDataFromDatasourceResult.Error;
            }
        }

        protected override void FillView()
        {
            // Only the number of grants is shown. An exception from GetGrants is not caught here,
            // unlike the load above.
            DetailsView.FillRole(_role, Roles.GetGrants(_role.ID).Count);
        }
    }
}
