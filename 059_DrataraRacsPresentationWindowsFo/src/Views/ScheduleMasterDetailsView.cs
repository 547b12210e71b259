using DevExpress.XtraLayout.Utils;
using Dratara.Cytabex.Application.Views.StandardView.Common;
using Dratara.Racs.Presentation.WindowsForms.Common.Views;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The schedules document: their list above the focused one's details and its exceptions.
    /// </summary>
    public class ScheduleMasterDetailsView : ComposedMasterDetailsView, IScheduleMasterDetailsView
    {
        public ScheduleMasterDetailsView()
            : base(new ScheduleListView(), new ScheduleDetailsView(), new SpecialEventListView { Text = "Exceptions" })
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
        public void HideExceptionScheduleTab() => TabGroup.TabPages[1].Visibility = LayoutVisibility.Never;
        public void ShowExceptionScheduleTab() => TabGroup.TabPages[1].Visibility = LayoutVisibility.Always;
        /// <summary>This view has no such tab.</summary>
        public void ToggleOrganizationsTab(bool enable) { }
        /// <summary>Sets the caption of a tab this view does not have.</summary>
        public string TabWeeklySchedulesText { set { } }
        public string TabExceptionScheduleText { set => TabGroup.TabPages[1].Text = value; }
        /// <summary>Sets the caption of a tab this view does not have.</summary>
        public string TabOrganizationText { set { } }
    }
}
