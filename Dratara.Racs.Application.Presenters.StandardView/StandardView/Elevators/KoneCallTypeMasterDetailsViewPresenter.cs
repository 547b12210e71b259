using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Views.StandardView;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The call types of a KONE virtual controller (parameter "{controller id}_KoneCallTypes"), or one call type
    /// (parameter "{call type id}"), with the focused one's details.
    /// </summary>
    [ViewPresenter]
    public class KoneCallTypeMasterDetailsViewPresenter : EntityMasterDetailsViewPresenter<IKoneCallTypeMasterDetailsView>,
        IKoneCallTypeMasterDetailsViewPresenter, IKoneCallTypeMasterDetailsViewEvents
    {
        public KoneCallTypeMasterDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.KoneCallType;

        protected override IListViewPresenter CreateListViewPresenter() => new KoneCallTypeListViewPresenter(Services, ViewRunParameters);

        protected override IDetailsViewPresenter CreateDetailsViewPresenter() => new KoneCallTypeDetailsViewPresenter(Services, ViewRunParameters);
    }
}
