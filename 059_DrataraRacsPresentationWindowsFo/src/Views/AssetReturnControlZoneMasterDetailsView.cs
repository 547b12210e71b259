using Dratara.Racs.Application.Views.StandardView;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The asset return control zones document: their list above the focused one's details, assets, persons and points.
    /// </summary>
    public class AssetReturnControlZoneMasterDetailsView : ComposedMasterDetailsView, IAssetReturnControlZoneMasterDetailsView
    {
        public AssetReturnControlZoneMasterDetailsView()
            : base(new AssetReturnControlZoneListView(), new AssetReturnControlZoneDetailsView(),
                new AssetReturnControlZoneAccessUserAssetAssignedListView { Text = "Assets" },
                new AssetReturnControlZoneAccessUserPersonAssignedListView { Text = "Persons" },
                new AssetReturnControlZoneAccessPointAssignedListView { Text = "Points" })
        {
        }

        public new IAssetReturnControlZoneMasterDetailsViewEvents EventsHandler
        {
            get => base.EventsHandler as IAssetReturnControlZoneMasterDetailsViewEvents;
            set => base.EventsHandler = value;
        }

        /// <summary>Sets the caption of the assets tab.</summary>
        public string TabAssetsText { set => TabGroup.TabPages[1].Text = value; }

        /// <summary>Sets the caption of the persons tab.</summary>
        public string TabPersonsText { set => TabGroup.TabPages[2].Text = value; }

        /// <summary>Sets the caption of the points tab.</summary>
        public string TabPointsText { set => TabGroup.TabPages[3].Text = value; }
    }
}
