using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The control commands document: their list and the details of the focused one.</summary>
    [ViewPresenter]
    public class ControlCommandMasterDetailsViewPresenter : MasterDetailsViewPresenter<IControlCommandMasterDetailsView>, IControlCommandMasterDetailsViewPresenter,
        IControlCommandMasterDetailsViewEvents
    {
        public ControlCommandMasterDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        protected override IListViewPresenter CreateListViewPresenter()
        {
            return new ControlCommandListViewPresenter(Services, ViewRunParameters);
        }

        protected override IDetailsViewPresenter CreateDetailsViewPresenter()
        {
            return new ControlCommandDetailsViewPresenter(Services, ViewRunParameters);
        }

        public void OnTestCommand()
        {
        }
    }
}
