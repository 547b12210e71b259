using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The access zones document: their list (of a controller, or all) and the details of the focused one.</summary>
    [ViewPresenter]
    public class AccessZoneMasterDetailsViewPresenter : MasterDetailsViewPresenter<IAccessZoneMasterDetailsView>, IAccessZoneMasterDetailsViewPresenter,
        IAccessZoneMasterDetailsViewEvents
    {
        public AccessZoneMasterDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        protected override IListViewPresenter CreateListViewPresenter()
        {
            return new AccessZoneListViewPresenter(Services, ViewRunParameters);
        }

        protected override IDetailsViewPresenter CreateDetailsViewPresenter()
        {
            return new AccessZoneDetailsViewPresenter(Services, ViewRunParameters);
        }

        public void OnTestCommand()
        {
        }
    }
}
