using System.Collections.Generic;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Views.StandardView;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The group controller groups of a KONE virtual controller (parameter "{controller id}_KoneGroupControllerGroups"), or one group controller group
    /// (parameter "{group controller group id}"), with the focused one's details and its assigned DOPs, turnstile displays and floors.
    /// </summary>
    [ViewPresenter]
    public class KoneGroupControllerGroupMasterDetailsViewPresenter : EntityMasterDetailsViewPresenter<IKoneGroupControllerGroupMasterDetailsView>,
        IKoneGroupControllerGroupMasterDetailsViewPresenter, IKoneGroupControllerGroupMasterDetailsViewEvents
    {
        public KoneGroupControllerGroupMasterDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.KoneGroupControllerGroup;

        protected override IListViewPresenter CreateListViewPresenter() => new KoneGroupControllerGroupListViewPresenter(Services, ViewRunParameters);

        protected override IDetailsViewPresenter CreateDetailsViewPresenter() => new KoneGroupControllerGroupDetailsViewPresenter(Services, ViewRunParameters);

        protected override IEnumerable<IBaseViewPresenter> CreateTabPresenters()
        {
            yield return new KoneGroupControllerGroupDopAssignedListViewPresenter(Services, null);
            yield return new KoneGroupTurnstileDisplayAssignedListViewPresenter(Services, null);
            yield return new KoneGroupControllerGroupFloorAssignedListViewPresenter(Services, null);
        }
    }
}
