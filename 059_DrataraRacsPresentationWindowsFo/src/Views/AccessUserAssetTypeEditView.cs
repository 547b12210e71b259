// The plainest working form of the asset type edit dialog, which no file holds (see AccessUserAssetTypePlainEditView).
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>An existing asset type's fields.</summary>
    public class AccessUserAssetTypeEditView : AccessUserAssetTypePlainEditView, IAccessUserAssetTypeEditView
    {
        public new IAccessUserAssetTypeEditViewEvents EventsHandler
        {
            get => base.EventsHandler as IAccessUserAssetTypeEditViewEvents;
            set => base.EventsHandler = value;
        }

        public void FillControls(AccessUserAssetType assetType) => ShowAssetType(assetType, true);
    }
}
