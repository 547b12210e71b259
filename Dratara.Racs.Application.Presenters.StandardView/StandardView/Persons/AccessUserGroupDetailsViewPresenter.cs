/*
 * Shows one user group's details, read by id. It also hands the view the full group list so the
 * parent group can be shown among the groups. GetEntity fetches the group, and FillControls passes
 * it to the view together with every group item.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The details of a user group, with its parent group among the groups.
    /// </summary>
    [ViewPresenter]
    public class AccessUserGroupDetailsViewPresenter : EntityDetailsViewPresenter<IAccessUserGroupDetailsView, AccessUserGroup>, IAccessUserGroupDetailsViewEvents
    {
        public AccessUserGroupDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AccessUserGroup;

        private IAccessUserGroupProxyService GroupService
        {
            get { return Services.GetService<IServerProxy>().GetService<IAccessUserGroupProxyService>(); }
        }

        protected override AccessUserGroup GetEntity(int id)
        {
            return GroupService.GetById(id);
        }

        protected override void FillControls(AccessUserGroup entity)
        {
            // The group list is fetched again on each fill, so parent names follow the server's
            // current groups.
            DetailsView.FillControls(Entity, GroupService.GetAllListItems());
        }

    }
}
