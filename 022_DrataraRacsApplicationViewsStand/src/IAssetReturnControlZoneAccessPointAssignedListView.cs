using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Application.Views.StandardView;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// List of the access points already assigned to an asset return control zone.
    /// </summary>
    public interface IAssetReturnControlZoneAccessPointAssignedListView : IAssignedListView, IAssignedListViewLocalizableElements
    {
        /// <summary>
        /// Set by the presenter before the view is used.
        /// </summary>
        IAssetReturnControlZoneAccessPointAssignedListViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Initialize controls in the view
        /// </summary>
        /// <param name="accessUserPoints">Set of data for initialization controls (can not be null)</param>
        void FillControls(AccessPoint[] accessUserPoints);
    }
}
