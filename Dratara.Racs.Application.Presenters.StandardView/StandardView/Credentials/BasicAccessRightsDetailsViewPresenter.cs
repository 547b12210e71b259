/*
 * Shows one basic access rights record read-only. FillControls loads the function group and
 * schedule look-ups, then the rights, and then one rule row per access point built by
 * BasicAccessRightsRules.Read.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The focused basic access rights: the access points they open and with which schedules.</summary>
    [ViewPresenter]
    public class BasicAccessRightsDetailsViewPresenter : EntityDetailsViewPresenter<IBasicAccessRightsDetailsView, AccessRights>, IBasicAccessRightsDetailsViewEvents
    {
        public BasicAccessRightsDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AccessRights;

        protected override AccessRights GetEntity(int id) => Services.Data<IAccessRightsProxyService>().GetById(id);

        protected override void FillControls(AccessRights entity)
        {
            DetailsView.FillFunctionGroups(Services.Data<IFunctionGroupProxyService>().GetAllListItems());
            DetailsView.FillSchedules(Services.Data<IScheduleProxyService>().GetAllListItems());
            DetailsView.FillControls(entity);
            // Each access point named by one of these rights' positive rules is shown selected,
            // with that rule's schedule. Every other access point is shown unselected with
            // schedule 0.
            DetailsView.FillRules(BasicAccessRightsRules.Read(Services, entity.ID));
        }
    }
}
