/*
 * Builds the asset types document from a new asset type list and a details view through the
 * composed base, and gives out its events handler under the asset type interface.
 */
using Dratara.Racs.Application.Views.StandardView;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The asset types document: their list above the focused one's details.
    /// </summary>
    public class AccessUserAssetTypeMasterDetailsView : ComposedMasterDetailsView, IAccessUserAssetTypeMasterDetailsView
    {
        public AccessUserAssetTypeMasterDetailsView()
            : base(new AccessUserAssetTypeListView(), new AccessUserAssetTypeDetailsView())
        {
        }

        public new IAccessUserAssetTypeMasterDetailsViewEvents EventsHandler
        {
            // With an as-cast, a handler of any other type reads as null instead of throwing.
            get => base.EventsHandler as IAccessUserAssetTypeMasterDetailsViewEvents;
            set => base.EventsHandler = value;
        }
    }
}
