using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Views.StandardView.Common;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The access points document: their list (of a controller, or all) and the details of the focused one.</summary>
    [ViewPresenter]
    public class AccessPointMasterDetailsViewPresenter : MasterDetailsViewPresenter<IAccessPointMasterDetailsView>, IAccessPointMasterDetailsViewPresenter,
        IAccessPointMasterDetailsViewEvents
    {
        public AccessPointMasterDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        protected override IListViewPresenter CreateListViewPresenter()
        {
            return new StandardAccessPointListViewPresenter(Services, ViewRunParameters);
        }

        protected override IDetailsViewPresenter CreateDetailsViewPresenter()
        {
            return new FullAccessPointDetailsViewPresenter(Services, ViewRunParameters);
        }

        public void OnTestCommand()
        {
        }
    }
}
