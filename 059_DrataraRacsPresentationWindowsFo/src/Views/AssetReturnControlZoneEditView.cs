// The plainest working form of the asset return control zone edit dialog, which no file holds (see AssetReturnControlZonePlainEditView).
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>An existing asset return control zone.</summary>
    public class AssetReturnControlZoneEditView : AssetReturnControlZonePlainEditView, IAssetReturnControlZoneEditView
    {
        public new IAssetReturnControlZoneEditViewEvents EventsHandler
        {
            get => base.EventsHandler as IAssetReturnControlZoneEditViewEvents;
            set => base.EventsHandler = value;
        }

        public void FillControls(AssetReturnControlZone assetReturnControlZone) => ShowZone(assetReturnControlZone);
    }
}
