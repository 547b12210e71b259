using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Views.StandardView.Common;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The floors of the lift controllers of one type (parameter: the virtual controller type, e.g. Otis or KONE group
    /// controller), with the focused one's details.
    /// </summary>
    [ViewPresenter]
    public class FloorMasterDetailsViewPresenter : EntityMasterDetailsViewPresenter<IFloorMasterDetailsView>, IFloorMasterDetailsViewEvents
    {
        public FloorMasterDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.Floor;

        protected override IListViewPresenter CreateListViewPresenter() => new FloorListViewPresenter(Services, ViewRunParameters);

        protected override IDetailsViewPresenter CreateDetailsViewPresenter() => new FloorDetailsViewPresenter(Services, ViewRunParameters);
    }
}
