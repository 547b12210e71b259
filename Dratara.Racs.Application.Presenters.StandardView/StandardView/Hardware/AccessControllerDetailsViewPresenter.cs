/*
 * Shows one access controller. GetEntity loads it by id through the controller service, and
 * FillControls passes the whole entity to the details view.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The details of an access controller.</summary>
    [ViewPresenter]
    public class AccessControllerDetailsViewPresenter : EntityDetailsViewPresenter<IAccessControllerDetailsView, AccessController>,
        IAccessControllerDetailsViewEvents
    {
        public AccessControllerDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AccessController;

        protected override AccessController GetEntity(int id)
        {
            // The list and edit presenters use this same lookup by id.
            return GetProxyService<IAccessControllerProxyService>().GetById(id);
        }

        protected override void FillControls(AccessController accessController)
        {
            DetailsView.FillControls(accessController);
        }
    }
}
