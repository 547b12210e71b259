using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Views.StandardView;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The destination operating panels (DOPs) of a KONE virtual controller (parameter "{controller id}_KoneGroupControllerDops"), or one DOP
    /// (parameter "{DOP id}"), with the focused one's details.
    /// </summary>
    [ViewPresenter]
    public class KoneGroupControllerDopMasterDetailsViewPresenter : EntityMasterDetailsViewPresenter<IKoneGroupControllerDopMasterDetailsView>,
        IKoneGroupControllerDopMasterDetailsViewPresenter, IKoneGroupControllerDopMasterDetailsViewEvents
    {
        public KoneGroupControllerDopMasterDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.KoneGroupControllerDop;

        protected override IListViewPresenter CreateListViewPresenter() => new KoneGroupControllerDopListViewPresenter(Services, ViewRunParameters);

        protected override IDetailsViewPresenter CreateDetailsViewPresenter() => new KoneGroupControllerDopDetailsViewPresenter(Services, ViewRunParameters);
    }
}
