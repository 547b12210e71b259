/*
 * Adds OnTestCommand to the assigned-list events for organization access zones.
 */
using Dratara.Application.Views.StandardView.Core; 

namespace Dratara.Racs.Application.Views.StandardView 
{
    public interface IOrganizationAccessZoneAssignedListViewEvents : 
        IAssignedListViewEvents
    {
        void OnTestCommand();
    }
}
