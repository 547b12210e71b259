/*
 * Assembles the asset return control zones document from a list, a details view and three tabs.
 * The list and details presenters get the document's ViewRunParameters, so the "SK_" server scope
 * reaches the list. The tabs get null. Tabs are yielded lazily in the order assets, persons and
 * points, and each enumeration builds new presenters.
 */
using System.Collections.Generic;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Views.StandardView;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The asset return control zones document: their list, the details of the focused one and its assets, persons and points.</summary>
    [ViewPresenter]
    public class AssetReturnControlZoneMasterDetailsViewPresenter : EntityMasterDetailsViewPresenter<IAssetReturnControlZoneMasterDetailsView>,
        IAssetReturnControlZoneMasterDetailsViewPresenter, IAssetReturnControlZoneMasterDetailsViewEvents
    {
        public AssetReturnControlZoneMasterDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AssetReturnControlZone;

        protected override IListViewPresenter CreateListViewPresenter()
        {
            // Receives the run parameters that decide between all zones, one server's zones or a
            // single zone.
            return new AssetReturnControlZoneListViewPresenter(Services, ViewRunParameters);
        }

        protected override IDetailsViewPresenter CreateDetailsViewPresenter()
        {
            // Gets the same run parameters as the list.
            return new AssetReturnControlZoneDetailsViewPresenter(Services, ViewRunParameters);
        }

        protected override IEnumerable<IBaseViewPresenter> CreateTabPresenters()
        {
            // Assets first, then persons, then points; the tab order follows these yields.
            yield return new AssetReturnControlZoneAccessUserAssetAssignedListViewPresenter(Services, null);
            yield return new AssetReturnControlZoneAccessUserPersonAssignedListViewPresenter(Services, null);
            yield return new AssetReturnControlZoneAccessPointAssignedListViewPresenter(Services, null);
        }
    }
}
