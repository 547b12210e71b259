/*
 * Shows one door group in the details pane. GetEntity loads it by id through the group proxy
 * service. FillControls passes it to the view together with the groups that share its
 * AccessControllerID.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The details of the focused group of doors, with the groups of its controller to name its
    /// parent.
    /// </summary>
    [ViewPresenter]
    public class AccessDoorGroupDetailsViewPresenter : EntityDetailsViewPresenter<IAccessDoorGroupDetailsView, AccessDoorGroup>, IAccessDoorGroupDetailsViewEvents
    {
        public AccessDoorGroupDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => SystemObjectImages.AccessDoorGroupOpen;

        private IAccessDoorGroupProxyService GroupService
        {
            get { return Services.GetService<IServerProxy>().GetService<IAccessDoorGroupProxyService>(); }
        }

        protected override AccessDoorGroup GetEntity(int id)
        {
            return GroupService.GetById(id);
        }

        protected override void FillControls(AccessDoorGroup entity)
        {
            // All groups of all controllers are fetched and filtered on the client. Unlike the
            // edit presenter, this list keeps the focused group itself.
            DetailsView.FillControls(entity, GroupService.GetAll().Where(g => g.AccessControllerID == entity.AccessControllerID).ToList());
        }
    }
}
