using Dratara.Racs.Application.Views.StandardView;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The asset return control zones document: their list above the focused one's details.
    /// </summary>
    public class AssetReturnControlZoneMasterDetailsView : ComposedMasterDetailsView, IAssetReturnControlZoneMasterDetailsView
    {
        public AssetReturnControlZoneMasterDetailsView()
            : base(new AssetReturnControlZoneListView(), new AssetReturnControlZoneDetailsView())
        {
        }

        public new IAssetReturnControlZoneMasterDetailsViewEvents EventsHandler
        {
            get => base.EventsHandler as IAssetReturnControlZoneMasterDetailsViewEvents;
            set => base.EventsHandler = value;
        }

        /// <summary>Sets the caption of a tab this view does not have.</summary>
        public string TabAssetsText { set { } }

        /// <summary>Sets the caption of a tab this view does not have.</summary>
        public string TabPersonsText { set { } }

        /// <summary>Sets the caption of a tab this view does not have.</summary>
        public string TabPointsText { set { } }
    }
}
