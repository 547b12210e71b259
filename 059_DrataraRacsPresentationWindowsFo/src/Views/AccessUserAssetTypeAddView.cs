// The plainest working form of the asset type add dialog, which no file holds (see AccessUserAssetTypePlainEditView).
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>A new asset type's fields, with the template's values.</summary>
    public class AccessUserAssetTypeAddView : AccessUserAssetTypePlainEditView, IAccessUserAssetTypeAddView
    {
        public new IAccessUserAssetTypeAddViewEvents EventsHandler
        {
            get => base.EventsHandler as IAccessUserAssetTypeAddViewEvents;
            set => base.EventsHandler = value;
        }

        public void SetDefaultValues(AccessUserAssetType assetType) => ShowAssetType(assetType, false);
    }
}
