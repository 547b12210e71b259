/*
 * Reads a role by ID through the server's role proxy service and shows its Name and Description in
 * the dialog. On save, ReadControls writes the edited values back and UpdateEntity sends the
 * original and modified roles to the server's Update. ReadControls derives DisplayName from Name
 * each time, so a rename changes both.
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
    /// Edits a role's name and description.
    /// </summary>
    [ViewPresenter]
    public class RacsRoleEditViewPresenter : EntityEditViewPresenter<IRoleEditView, Role>, IRoleEditViewPresenter
    {
        public RacsRoleEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)CommonSystemObjectCodes.Role;

        private IRoleProxyService RoleService
        {
            get { return Services.GetService<IServerProxy>().GetService<IRoleProxyService>(); }
        }

        protected override Role GetEntity(int id)
        {
            return RoleService.GetById(id);
        }

        protected override void FillControls(Role entity)
        {
            // DisplayName is not shown; on save it is overwritten from the edited Name, so a
            // loaded role whose DisplayName differed from its Name is brought back in line.
            DialogView.FillRole(entity.Name, entity.Description);
        }

        protected override void ReadControls(Role entity)
        {
            // Name is set first because the next step copies it.
            entity.Name = DialogView.RoleName;
            // the trees show a role by its display name
            entity.DisplayName = entity.Name;
            entity.Description = DialogView.Description;
        }

        protected override void UpdateEntity(Role original, Role modified, bool clientWins)
        {
            // Both versions and clientWins are passed to the server unchanged.
            RoleService.Update(original, modified, clientWins);
        }
    }
}
