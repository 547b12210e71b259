using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Views.StandardView;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The home floors of a KONE virtual controller (parameter "{controller id}_KoneHomeFloors"), or one home floor
    /// (parameter "{home floor id}"), with the focused one's details.
    /// </summary>
    [ViewPresenter]
    public class KoneHomeFloorMasterDetailsViewPresenter : EntityMasterDetailsViewPresenter<IKoneHomeFloorMasterDetailsView>,
        IKoneHomeFloorMasterDetailsViewPresenter, IKoneHomeFloorMasterDetailsViewEvents
    {
        public KoneHomeFloorMasterDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.KoneHomeFloor;

        protected override IListViewPresenter CreateListViewPresenter() => new KoneHomeFloorListViewPresenter(Services, ViewRunParameters);

        protected override IDetailsViewPresenter CreateDetailsViewPresenter() => new KoneHomeFloorDetailsViewPresenter(Services, ViewRunParameters);
    }
}
