using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The object maps document: their list and the details of the focused one.</summary>
    [ViewPresenter]
    public class ObjectMapMasterDetailsViewPresenter : MasterDetailsViewPresenter<IObjectMapMasterDetailsView>, IObjectMapMasterDetailsViewPresenter,
        IObjectMapMasterDetailsViewEvents
    {
        public ObjectMapMasterDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        protected override IListViewPresenter CreateListViewPresenter()
        {
            return new ObjectMapListViewPresenter(Services, ViewRunParameters);
        }

        protected override IDetailsViewPresenter CreateDetailsViewPresenter()
        {
            return new ObjectMapDetailsViewPresenter(Services, ViewRunParameters);
        }

        public void OnTestCommand()
        {
        }
    }
}
