using DevExpress.XtraLayout.Utils;
using Dratara.Cytabex.Application.Views.StandardView.Common;
using Dratara.Racs.Presentation.WindowsForms.Common.Views;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The schedules document: their list above the focused one's details, its week and its exceptions.
    /// </summary>
    public class ScheduleMasterDetailsView : ComposedMasterDetailsView, IScheduleMasterDetailsView
    {
        public ScheduleMasterDetailsView()
            : base(new ScheduleListView(), new ScheduleDetailsView(), new ScheduleWeeklyScheduleDetailsView { Text = "Weekly schedule" },
                new SpecialEventListView { Text = "Exceptions" })
        {
        }

        public new IScheduleMasterDetailsViewEvents EventsHandler
        {
            get => base.EventsHandler as IScheduleMasterDetailsViewEvents;
            set => base.EventsHandler = value;
        }

        public void HideWeeklyScheduleTab() => TabGroup.TabPages[1].Visibility = LayoutVisibility.Never;
        public void ShowWeeklyScheduleTab() => TabGroup.TabPages[1].Visibility = LayoutVisibility.Always;
        public void HideExceptionScheduleTab() => TabGroup.TabPages[2].Visibility = LayoutVisibility.Never;
        public void ShowExceptionScheduleTab() => TabGroup.TabPages[2].Visibility = LayoutVisibility.Always;
        /// <summary>This view has no such tab.</summary>
        public void ToggleOrganizationsTab(bool enable) { }
        public string TabWeeklySchedulesText { set => TabGroup.TabPages[1].Text = value; }
        public string TabExceptionScheduleText { set => TabGroup.TabPages[2].Text = value; }
        /// <summary>Sets the caption of a tab this view does not have.</summary>
        public string TabOrganizationText { set { } }
    }
}
