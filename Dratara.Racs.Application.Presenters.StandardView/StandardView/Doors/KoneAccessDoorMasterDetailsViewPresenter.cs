using System.Collections.Generic;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Views.StandardView.Common;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The KONE doors (floors) document: the doors of a KONE controller, or one door, the details of the focused
    /// one and its tabs (as the doors document). Not marked [ViewPresenter]: its interface extends the doors document's one, which
    /// AccessDoorMasterDetailsViewPresenter serves.
    /// </summary>
    public class KoneAccessDoorMasterDetailsViewPresenter : EntityMasterDetailsViewPresenter<IKoneAccessDoorMasterDetailsView>,
        IKoneAccessDoorMasterDetailsViewPresenter, IAccessDoorMasterDetailsViewEvents
    {
        public KoneAccessDoorMasterDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        protected override IListViewPresenter CreateListViewPresenter() => new KoneAccessDoorListViewPresenter(Services, ViewRunParameters);

        protected override IDetailsViewPresenter CreateDetailsViewPresenter() => new AccessDoorDetailsViewPresenter(Services, ViewRunParameters);

        protected override IEnumerable<IBaseViewPresenter> CreateTabPresenters()
        {
            yield return new AccessDoorInputListViewPresenter(Services, null);
            yield return new AccessDoorOutputListViewPresenter(Services, null);
            yield return new AccessDoorFunctionKeyListViewPresenter(Services, null);
            yield return new AccessDoorControlCommandListViewPresenter(Services, null);
        }
    }
}
