/*
 * Shows a schedule as six captioned text lines. Its type and default codes are turned into names
 * from lists handed in earlier, and its missing dates into configurable null texts.
 * FillScheduleModes, FillScheduleModeValues and the two null-text setters only store state that
 * FillControls reads, so they must be called before it to take effect. The other caption setters
 * discard their values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Cytabex.Application.Views.StandardView.Common;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Common.Enumeration;
using Dratara.Presentation.WindowsForms.Common;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The details of a schedule in their plainest form: name, type (named by the filled modes), the days it is in force
    /// (an open end shows the null text), its default value (named by the filled mode values), description.
    /// </summary>
    public class ScheduleDetailsView : TextDetailsView, IScheduleDetailsView
    {
        /// <summary>
        /// Empty by default, so calling FillControls before any fill falls back to the raw codes.
        /// </summary>
        private IList<BaseScheduleMode> _scheduleModes = new List<BaseScheduleMode>();
        private IList<ScheduleModeValue> _scheduleModeValues = new List<ScheduleModeValue>();
        private string _startDateNullText = string.Empty;
        private string _endDateNullText = string.Empty;

        public new IScheduleDetailsViewEvents EventsHandler
        {
            get => base.EventsHandler as IScheduleDetailsViewEvents;
            set => base.EventsHandler = value;
        }

        public void FillControls(Schedule schedule)
        {
            // A type or default with no matching code shows as its own ToString. A null date, or
            // one equal to DateTime.MinValue, fails the lifted comparison and shows the null text.
            // For example, a null EndDate shows "End date: " followed by the end-date null text.
            ShowLines("Name: " + schedule.Name,
                "Type: " + (_scheduleModes.FirstOrDefault(m => m.Code == schedule.Type)?.Name ?? schedule.Type.ToString()),
                "Start date: " + (schedule.StartDate > DateTime.MinValue ? schedule.StartDate.Value.ToShortDateString() : _startDateNullText),
                "End date: " + (schedule.EndDate > DateTime.MinValue ? schedule.EndDate.Value.ToShortDateString() : _endDateNullText),
                "Default: " + (_scheduleModeValues.FirstOrDefault(v => v.Code == schedule.ScheduleDefault)?.Name ?? schedule.ScheduleDefault.ToString()),
                "Description: " + schedule.Description);
        }

        /// <summary>
        /// Only replaces the stored list; the names change at the next FillControls.
        /// </summary>
        public void FillScheduleModes(IList<BaseScheduleMode> scheduleModes) { _scheduleModes = scheduleModes; }
        public void FillScheduleModeValues(IList<ScheduleModeValue> scheduleModeValues) { _scheduleModeValues = scheduleModeValues; }

        public string LabelName { set { } }
        public string LabelType { set { } }
        public string LabelStartDate { set { } }
        public string LabelEndDate { set { } }
        public string LabelScheduleDefault { set { } }
        public string LabelDescription { set { } }
        public string LabelStartDateNullText { set => _startDateNullText = value; }
        public string LabelEndDateNullText { set => _endDateNullText = value; }
        public string GroupGeneralText { set { } }
        public string GroupAdditionalInformationText { set { } }
    }
}
