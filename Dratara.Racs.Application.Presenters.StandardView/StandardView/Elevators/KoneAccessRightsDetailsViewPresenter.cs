/*
 * Shows one KONE access right read-only. GetEntity loads it by id through the access rights proxy
 * service. FillControls first fills the kind list from the list presenter's RightTypes and then
 * the right itself.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The details of the focused KONE access right.</summary>
    [ViewPresenter]
    public class KoneAccessRightsDetailsViewPresenter : EntityDetailsViewPresenter<IKoneAccessRightsDetailsView, KoneAccessRights>,
        IKoneAccessRightsDetailsViewEvents
    {
        public KoneAccessRightsDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.KoneAccessRights;

        protected override KoneAccessRights GetEntity(int id) => Services.Data<IKoneAccessRightsProxyService>().GetById(id);

        protected override void FillControls(KoneAccessRights entity)
        {
            // RightTypes builds a fresh list of three items, IDs 0 to 2, on every read, so the
            // details view and the list show the same kind names.
            DetailsView.FillKoneTypes(KoneAccessRightsListViewPresenter.RightTypes);
            DetailsView.FillControls(entity);
        }
    }
}
