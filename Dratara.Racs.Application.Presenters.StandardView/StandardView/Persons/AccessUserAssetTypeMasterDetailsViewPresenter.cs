/*
 * Builds the asset type master-details screen from a list presenter and a details presenter; this
 * class supplies no tab presenters.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Views.StandardView;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The asset types: their list and the details of the focused one.
    /// </summary>
    [ViewPresenter]
    public class AccessUserAssetTypeMasterDetailsViewPresenter : EntityMasterDetailsViewPresenter<IAccessUserAssetTypeMasterDetailsView>, IAccessUserAssetTypeMasterDetailsViewEvents
    {
        public AccessUserAssetTypeMasterDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AssetTypes;

        /// <summary>
        /// Both children receive this view's own ViewRunParameters, whereas the asset
        /// master-details passes null to its children.
        /// </summary>
        protected override IListViewPresenter CreateListViewPresenter() => new AccessUserAssetTypeListViewPresenter(Services, ViewRunParameters);

        protected override IDetailsViewPresenter CreateDetailsViewPresenter() => new AccessUserAssetTypeDetailsViewPresenter(Services, ViewRunParameters);
    }
}
