using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Application.Views.StandardView;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// List of the user assets already assigned to an asset return control zone.
    /// </summary>
    public interface IAssetReturnControlZoneAccessUserAssetAssignedListView : IAssignedListView, IAssignedListViewLocalizableElements
    {
        /// <summary>
        /// Set by the presenter before the view is used.
        /// </summary>
        IAssetReturnControlZoneAccessUserAssetAssignedListViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Initialize controls in the view
        /// </summary>
        /// <param name="accessUserAssets">Set of data for initialization controls (can not be null)</param>
        void FillControls(AccessUserAsset[] accessUserAssets);
    }
}
