// The plainest working form of the organization's schedule assign dialog, which no file holds.
using Dratara.Domain.Common.Entities;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>The plain dialog that assigns schedules to an organization, at the access level chosen above the grid.</summary>
    public class OrganizationScheduleAssignView : PlainOrganizationAssignView<Schedule>, IOrganizationScheduleAssignView
    {
        public new IOrganizationScheduleAssignViewEvents EventsHandler
        {
            get { return (IOrganizationScheduleAssignViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void FillControls(Schedule[] scheduleLists)
        {
            Fill(scheduleLists);
        }
    }
}
