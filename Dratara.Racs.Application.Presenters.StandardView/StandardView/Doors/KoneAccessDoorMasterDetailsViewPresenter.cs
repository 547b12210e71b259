using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Views.StandardView.Common;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The KONE doors (floors) document: the doors of a KONE controller, or one door, and the details of the focused
    /// one. Not marked [ViewPresenter]: its interface extends the doors document's one, which
    /// AccessDoorMasterDetailsViewPresenter serves.
    /// </summary>
    public class KoneAccessDoorMasterDetailsViewPresenter : MasterDetailsViewPresenter<IKoneAccessDoorMasterDetailsView>,
        IKoneAccessDoorMasterDetailsViewPresenter, IAccessDoorMasterDetailsViewEvents
    {
        public KoneAccessDoorMasterDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        protected override IListViewPresenter CreateListViewPresenter() => new KoneAccessDoorListViewPresenter(Services, ViewRunParameters);

        protected override IDetailsViewPresenter CreateDetailsViewPresenter() => new AccessDoorDetailsViewPresenter(Services, ViewRunParameters);

        public void OnTestCommand()
        {
        }
    }
}
