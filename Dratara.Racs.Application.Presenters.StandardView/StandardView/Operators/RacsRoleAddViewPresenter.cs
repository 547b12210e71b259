/*
 * Turns the add dialog's name and description into a new Role and inserts it through the server's
 * role proxy service. The int Insert returns is handed back to the base add presenter.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Common;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Data;
using Dratara.Application.Views.StandardView.Common;
using Dratara.Domain.Security.Entities;
using Dratara.Domain.Security.Enumerations;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Adds a role with the name and description entered.
    /// </summary>
    [ViewPresenter]
    public class RacsRoleAddViewPresenter : EntityAddViewPresenter<IRoleAddView, Role>, IRoleAddViewPresenter
    {
        public RacsRoleAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)CommonSystemObjectCodes.Role;

        protected override Role ReadEntity()
        {
            // Name and DisplayName both take RoleName, so a new role starts with its two names
            // equal, as the edit presenter also keeps them.
            return new Role { Name = DialogView.RoleName, DisplayName = DialogView.RoleName, Description = DialogView.Description };
        }

        protected override int InsertEntity(Role entity)
        {
            // The role proxy service is fetched through the server proxy on each call.
            return Services.GetService<IServerProxy>().GetService<IRoleProxyService>().Insert(entity);
        }
    }
}
