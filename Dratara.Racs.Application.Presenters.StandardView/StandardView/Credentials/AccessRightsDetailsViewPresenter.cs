/*
 * Shows one access rights record read-only. GetEntity loads the record by id through the access
 * rights service. FillControls then gives the view every function and every function group before
 * the record itself, so both lists are filled by the time the record's fields are shown.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The focused access rights, with the functions and function groups they name.</summary>
    [ViewPresenter]
    public class AccessRightsDetailsViewPresenter : EntityDetailsViewPresenter<IAccessRightsDetailsView, AccessRights>, IAccessRightsDetailsViewEvents
    {
        public AccessRightsDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AccessRights;

        protected override AccessRights GetEntity(int id) => Services.Data<IAccessRightsProxyService>().GetById(id);

        protected override void FillControls(AccessRights entity)
        {
            DetailsView.FillFunctions(Services.Data<IFunctionService>().GetAll());
            DetailsView.FillFunctionGroups(Services.Data<IFunctionGroupProxyService>().GetAllListItems());
            DetailsView.FillControls(entity);
        }
    }
}
