using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Views.StandardView;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The time zones of a KONE virtual controller (parameter "{controller id}_KoneTimeZone"), or one time zone
    /// (parameter "{time zone id}"), with the focused one's details.
    /// </summary>
    [ViewPresenter]
    public class KoneTimeZoneMasterDetailsViewPresenter : EntityMasterDetailsViewPresenter<IKoneTimeZoneMasterDetailsView>,
        IKoneTimeZoneMasterDetailsViewPresenter, IKoneTimeZoneMasterDetailsViewEvents
    {
        public KoneTimeZoneMasterDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.KoneTimeZone;

        protected override IListViewPresenter CreateListViewPresenter() => new KoneTimeZoneListViewPresenter(Services, ViewRunParameters);

        protected override IDetailsViewPresenter CreateDetailsViewPresenter() => new KoneTimeZoneDetailsViewPresenter(Services, ViewRunParameters);
    }
}
