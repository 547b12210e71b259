/*
 * Adds OnTestCommand to the assigned-list events for organization alarm zones.
 */
using Dratara.Application.Views.StandardView.Core; 

namespace Dratara.Racs.Application.Views.StandardView 
{
    public interface IOrganizationAlarmZoneAssignedListViewEvents : 
        IAssignedListViewEvents
    {
        void OnTestCommand();
    }
}
