// The plainest working form of the asset return control zone add dialog, which no file holds (see AssetReturnControlZonePlainEditView).
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>A new asset return control zone.</summary>
    public class AssetReturnControlZoneAddView : AssetReturnControlZonePlainEditView, IAssetReturnControlZoneAddView
    {
        public new IAssetReturnControlZoneAddViewEvents EventsHandler
        {
            get => base.EventsHandler as IAssetReturnControlZoneAddViewEvents;
            set => base.EventsHandler = value;
        }

        public void SetDefaultValues(AssetReturnControlZone assetReturnControlZone) => ShowZone(assetReturnControlZone);
    }
}
