// The plainest working form of the schedule choice dialog, which no file holds: the schedules, one chosen;
// the preview is the time values given, as the lists show them, above the grid.
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Dratara.Cytabex.Application.Views.StandardView.Common;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Common.Enumeration;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>Chooses one schedule.</summary>
    public class ScheduleSelectView : PlainEntityAssignView<Schedule>, IScheduleSelectView
    {
        /// <summary>
        /// Preview text; it sits in the form through the layout item the constructor creates for
        /// it.
        /// </summary>
        private readonly LabelControl _lblPreview = new LabelControl { Name = "lblPreview" };
        /// <summary>
        /// Kept so its caption can be changed; it starts as "Preview" and GroupSchedulePreview
        /// replaces it.
        /// </summary>
        private readonly LayoutControlItem _itemPreview;
        /// <summary>
        /// A null list is stored as an empty one, so this field is never null.
        /// </summary>
        private IList<ScheduleModeValue> _modeValues = new List<ScheduleModeValue>();

        public ScheduleSelectView()
        {
            // One schedule is chosen, so multi-select is off and the select-all and deselect-all
            // buttons are hidden.
            EnableMultiSelect(false);
            ButtonSelectAllVisible = false;
            ButtonDeselectAllVisible = false;
            // AddEditorRow returns the layout item that wraps the label; that item carries the
            // caption.
            _itemPreview = AddEditorRow(_lblPreview);
            _itemPreview.Text = "Preview";
        }

        public new IScheduleSelectViewEvents EventsHandler
        {
            // The cast reaches BaseView's EventsHandler, which this property hides with "new"; an
            // unrelated handler makes this getter throw.
            get { return (IScheduleSelectViewEvents)((Dratara.Presentation.WindowsForms.Core.BaseView)this).EventsHandler; }
            set { ((Dratara.Presentation.WindowsForms.Core.BaseView)this).EventsHandler = value; }
        }

        public void FillControls(IList<Schedule> schedules)
        {
            Fill(schedules);
        }

        public void FillScheduleModeValues(IList<ScheduleModeValue> scheduleModeValues)
        {
            _modeValues = scheduleModeValues ?? new List<ScheduleModeValue>();
        }

        public void FillSchedulePreview(int scheduleType, ScheduleTimeRangeCollection scheduleTimeRangeCollection)
        {
            // The ranges are sorted by start time, formatted and joined with ", ". For example,
            // ranges starting at 12:00 and 08:00 show the 08:00 one first. A null collection gives
            // an empty preview.
            _lblPreview.Text = string.Join(", ", (scheduleTimeRangeCollection ?? new ScheduleTimeRangeCollection()).OrderBy(r => r.StartTime).Select(r => r.Format()));
        }

        public string ButtonDetailedViewText { set { } }
        public string ButtonGeneralViewText { set { } }
        public string GridColumnStartDateCaption { get; set; }
        public string GridColumnEndDateCaption { get; set; }
        public string GridColumnPriorityForWritingCaption { get; set; }
        public string GridColumnScheduleDefaultCaption { get; set; }
        public string GridColumnStartDateNullText { get; set; }
        public string GridColumnEndDateNullText { get; set; }
        public string GroupSchedulePreview { set { _itemPreview.Text = value; } }
        /// <summary>
        /// Read afresh on each access, so every read gives the current time.
        /// </summary>
        public DateTime SchedulePreviewDateTime => DateTime.Now;
        public string ButtonGoToDateViewText { set { } }
        public string SchedulePreviewDatetimeViewText { set { } }
        public string NoneDefaultValueText { get; set; }
    }
}
