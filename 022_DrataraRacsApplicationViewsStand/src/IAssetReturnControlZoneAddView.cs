using System.Collections.Generic;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Domain.Common.Entities;
using Dratara.Application.Views.StandardView;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Dialog that creates an asset return control zone; the presenter reads the entered values
    /// back through the getters.
    /// </summary>
    public interface IAssetReturnControlZoneAddView : IAddView, IAddViewLocalizableElements, IAssetReturnControlZoneAddViewLocalizableElements
    {
        /// <summary>
        /// Set by the presenter before the dialog is shown.
        /// </summary>
        IAssetReturnControlZoneAddViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Initialize controls in the view
        /// </summary>
        /// <param name="schedules">Set of data for initialization controls (can not be null)</param>
        void FillScheduleList(IList<Schedule> schedules);

        /// <summary>
        /// Fills the controls from a zone holding default values; fill the schedule list first so
        /// its schedule can be selected.
        /// </summary>
        void SetDefaultValues(AssetReturnControlZone assetReturnControlZone);

        string ReturnedControlZoneName { get; }

        /// <summary>
        /// Id of the selected schedule; plain int, so no null case is given here.
        /// </summary>
        int ScheduleID { get; }

        string Description { get; }
    }
}
