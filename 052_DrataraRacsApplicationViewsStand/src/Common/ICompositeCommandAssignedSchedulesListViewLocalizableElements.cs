/*
 * Holds the schedule-name column caption. It inherits no base texts, so the view interface
 * combines it with IAssignedListView itself.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface ICompositeCommandAssignedSchedulesListViewLocalizableElements
    {        
        string GridColumnScheduleNameCaption { get; set; }
    }
}
