using System.Collections.Generic;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView.Common;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// List of the outputs linked to an alarm zone.
    /// </summary>
    public interface IAlarmZoneOutputListView : IListView, IListViewLocalizableElements, IOutputAssignedListViewLocalizableElements
    {
        /// <summary>
        /// Set by the presenter before the view is used, so it can raise its events.
        /// </summary>
        IAlarmZoneOutputListViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Update User Interface
        /// </summary>
        /// <param name="alarmZoneOutputs">Set of data for update (can be null)</param>
        void FillControls(AlarmZoneOutput[] alarmZoneOutputs);

        /// <summary>
        /// Update User Interface
        /// </summary>
        /// <param name="outputs">Set of data for update (can not be null)</param>
        void FillOutputs(IList<Output> outputs);

        /// <summary>
        /// Update User Interface
        /// </summary>
        /// <param name="functions">Set of data for update (can not be null)</param>
        void FillFunctions(IList<Function> functions);
    }
}
