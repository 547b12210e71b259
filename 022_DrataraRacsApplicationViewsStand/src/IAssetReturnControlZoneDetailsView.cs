using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Domain.Common.Entities;
using System.Collections.Generic;
using Dratara.Application.Views.StandardView;
using Dratara.Application.Views.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Read-only details of an asset return control zone.
    /// </summary>
    public interface IAssetReturnControlZoneDetailsView : IDetailsView, IDetailsViewLocalizableElements, IAssetReturnControlZoneDetailsViewLocalizableElements
    {
        /// <summary>
        /// Set by the presenter before the view is used.
        /// </summary>
        IAssetReturnControlZoneDetailsViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Initialize controls in the view
        /// </summary>
        /// <param name="schedules">Set of data for initialization controls (can not be null)</param>
        void FillScheduleList(IList<Schedule> schedules);

        /// <summary>
        /// Shows the zone; the schedule list should already be filled so its schedule can be shown
        /// by name.
        /// </summary>
        void FillControls(AssetReturnControlZone assetReturnControlZone);
    }
}
