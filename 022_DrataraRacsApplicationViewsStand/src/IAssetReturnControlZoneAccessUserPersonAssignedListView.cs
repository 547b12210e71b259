using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Application.Views.StandardView;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// List of the persons already assigned to an asset return control zone.
    /// </summary>
    public interface IAssetReturnControlZoneAccessUserPersonAssignedListView : IAssignedListView, IAssignedListViewLocalizableElements
    {
        /// <summary>
        /// Set by the presenter before the view is used.
        /// </summary>
        IAssetReturnControlZoneAccessUserPersonAssignedListViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Initialize controls in the view
        /// </summary>
        /// <param name="accessUserAssets">Set of data for initialization controls (can not be null)</param>
        void FillControls(AccessUserPerson[] accessUserAssets);
    }
}
