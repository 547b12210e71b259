/*
 * Adds OnTestCommand to the assigned-list events for organization access doors.
 */
using Dratara.Application.Views.StandardView.Core; 

namespace Dratara.Racs.Application.Views.StandardView 
{
    public interface IOrganizationAccessDoorAssignedListViewEvents : 
        IAssignedListViewEvents
    {
        void OnTestCommand();
    }
}
