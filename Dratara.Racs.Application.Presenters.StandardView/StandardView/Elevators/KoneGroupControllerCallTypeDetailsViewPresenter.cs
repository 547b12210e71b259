using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The KONE group controller call type focused in the list.
    /// </summary>
    [ViewPresenter]
    public class KoneGroupControllerCallTypeDetailsViewPresenter : EntityDetailsViewPresenter<IKoneGroupControllerCallTypeDetailsView, KoneCallType>,
        IKoneGroupControllerCallTypeDetailsViewEvents
    {
        public KoneGroupControllerCallTypeDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.KoneCallType;

        /// <summary>
        /// The KONE codes the group controllers' call types hold, with their KONE names, else the code itself (no other list of
        /// them stands).
        /// </summary>
        internal static Dictionary<int, string> KoneCallTypes(IServiceProvider services) =>
            KoneGroupControllerCallTypeListViewPresenter.OfGroupControllers(services).GroupBy(t => t.KoneID)
                .ToDictionary(g => g.Key, g => g.Select(t => t.KoneName).FirstOrDefault(name => !string.IsNullOrEmpty(name)) ?? g.Key.ToString());

        protected override KoneCallType GetEntity(int id) => Services.Data<IKoneCallTypeProxyService>().GetById(id);

        protected override void FillControls(KoneCallType entity)
        {
            DetailsView.FillCallTypes(KoneCallTypes(Services));
            DetailsView.FillControls(entity);
        }
    }
}
