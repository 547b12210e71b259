/*
 * Shows one KONE call type read-only: GetEntity loads it by id through the call type proxy
 * service, and FillControls hands it to the details view unchanged.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The KONE call type focused in the list.
    /// </summary>
    [ViewPresenter]
    public class KoneCallTypeDetailsViewPresenter : EntityDetailsViewPresenter<IKoneCallTypeDetailsView, KoneCallType>, IKoneCallTypeDetailsViewEvents
    {
        public KoneCallTypeDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.KoneCallType;

        protected override KoneCallType GetEntity(int id) => Services.Data<IKoneCallTypeProxyService>().GetById(id);

        /// <summary>
        /// Unlike the group controller call type details, this view gets no list of KONE codes
        /// before the entity is filled.
        /// </summary>
        protected override void FillControls(KoneCallType entity) => DetailsView.FillControls(entity);
    }
}
