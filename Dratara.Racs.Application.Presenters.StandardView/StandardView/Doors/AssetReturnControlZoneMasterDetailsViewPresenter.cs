using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The asset return control zones document: their list and the details of the focused one.</summary>
    [ViewPresenter]
    public class AssetReturnControlZoneMasterDetailsViewPresenter : MasterDetailsViewPresenter<IAssetReturnControlZoneMasterDetailsView>,
        IAssetReturnControlZoneMasterDetailsViewPresenter, IAssetReturnControlZoneMasterDetailsViewEvents
    {
        public AssetReturnControlZoneMasterDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        protected override IListViewPresenter CreateListViewPresenter()
        {
            return new AssetReturnControlZoneListViewPresenter(Services, ViewRunParameters);
        }

        protected override IDetailsViewPresenter CreateDetailsViewPresenter()
        {
            return new AssetReturnControlZoneDetailsViewPresenter(Services, ViewRunParameters);
        }

        public void OnTestCommand()
        {
        }
    }
}
