using Dratara.Cytabex.Application.Views.StandardView.Common;
using Dratara.Racs.Presentation.WindowsForms.Common.Views;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The schedules document: their list above the focused one's details.
    /// </summary>
    public class ScheduleMasterDetailsView : ComposedMasterDetailsView, IScheduleMasterDetailsView
    {
        public ScheduleMasterDetailsView()
            : base(new ScheduleListView(), new ScheduleDetailsView())
        {
        }

        public new IScheduleMasterDetailsViewEvents EventsHandler
        {
            get => base.EventsHandler as IScheduleMasterDetailsViewEvents;
            set => base.EventsHandler = value;
        }

        /// <summary>This view has no such tab.</summary>
        public void HideWeeklyScheduleTab() { }
        /// <summary>This view has no such tab.</summary>
        public void ShowWeeklyScheduleTab() { }
        /// <summary>This view has no such tab.</summary>
        public void HideExceptionScheduleTab() { }
        /// <summary>This view has no such tab.</summary>
        public void ShowExceptionScheduleTab() { }
        /// <summary>This view has no such tab.</summary>
        public void ToggleOrganizationsTab(bool enable) { }
        /// <summary>Sets the caption of a tab this view does not have.</summary>
        public string TabWeeklySchedulesText { set { } }
        /// <summary>Sets the caption of a tab this view does not have.</summary>
        public string TabExceptionScheduleText { set { } }
        /// <summary>Sets the caption of a tab this view does not have.</summary>
        public string TabOrganizationText { set { } }
    }
}
