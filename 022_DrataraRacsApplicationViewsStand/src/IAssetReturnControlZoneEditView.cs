using System.Collections.Generic;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Domain.Common.Entities;
using Dratara.Application.Views.StandardView;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Dialog that edits an existing asset return control zone; the edited values are read back
    /// through the getters.
    /// </summary>
    public interface IAssetReturnControlZoneEditView : IEditView, IEditViewLocalizableElements, IAssetReturnControlZoneEditViewLocalizableElements
    {
        /// <summary>
        /// Set by the presenter before the dialog is shown.
        /// </summary>
        IAssetReturnControlZoneEditViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Initialize controls in the view
        /// </summary>
        /// <param name="assetReturnControlZone">Set of data for initialization controls (can not be null)</param>
        void FillControls(AssetReturnControlZone assetReturnControlZone);

        /// <summary>
        /// Initialize controls in the view
        /// </summary>
        /// <param name="schedules">Set of data for initialization controls (can not be null)</param>
        void FillScheduleList(IList<Schedule> schedules);

        string ReturnedControlZoneName { get; }

        /// <summary>
        /// Id of the selected schedule; plain int, so no null case is given here.
        /// </summary>
        int ScheduleID { get; }

        string Description { get; }
    }
}
