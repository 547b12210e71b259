using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Application.Views.StandardView;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Dialog for assigning user assets to an asset return control zone.
    /// </summary>
    public interface IAssetReturnControlZoneAccessUserAssetAssignView : IAssignView, IAssignViewLocalizableElements
    {
        /// <summary>
        /// Set by the presenter before the dialog is shown.
        /// </summary>
        IAssetReturnControlZoneAccessUserAssetAssignViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Initialize controls in the view
        /// </summary>
        /// <param name="accessUserAssets">Set of data for initialization controls (can not be null)</param>
        void FillControls(AccessUserAsset[] accessUserAssets);

    }
}
