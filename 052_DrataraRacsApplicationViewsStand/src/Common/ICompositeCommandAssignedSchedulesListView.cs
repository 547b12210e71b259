/*
 * Defines the list that shows the schedules assigned to a composite command: FillControls receives
 * the schedule entities to display, and EventsHandler holds the callback target.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Common.Entities;
using System.Collections.Generic;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface ICompositeCommandAssignedSchedulesListView : IAssignedListView, ICompositeCommandAssignedSchedulesListViewLocalizableElements
    {
        ICompositeCommandAssignedSchedulesListViewEvents EventsHandler { get; set; }
        void FillControls(IList<Schedule> schedules);
    }
}
