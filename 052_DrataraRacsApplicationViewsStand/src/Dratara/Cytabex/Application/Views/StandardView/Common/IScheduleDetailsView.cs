/*
 * Contract for a schedule details screen that joins the shared details view behaviour with its own
 * caption setters and a handler slot typed to the schedule details events.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Common.Enumeration;
using System.Collections.Generic;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Cytabex.Application.Views.StandardView.Common
{
    public interface IScheduleDetailsView : IDetailsView, IScheduleDetailsViewLocalizableElements
    {
        IScheduleDetailsViewEvents EventsHandler
        {
            get;
            set;
        }

        /// <summary>
        /// Each fill method takes its own input, so the schedule, the mode list and the mode values
        /// arrive through three separate calls rather than one.
        /// </summary>
        void FillControls(Schedule schedule);
        void FillScheduleModes(IList<BaseScheduleMode> scheduleModes);
        void FillScheduleModeValues(IList<ScheduleModeValue> scheduleModeValues);

    }

    
}
