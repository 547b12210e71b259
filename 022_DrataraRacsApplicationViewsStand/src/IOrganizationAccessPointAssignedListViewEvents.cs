/*
 * Adds OnTestCommand to the assigned-list events for organization access points.
 */
using Dratara.Application.Views.StandardView.Core; 

namespace Dratara.Racs.Application.Views.StandardView 
{
    public interface IOrganizationAccessPointAssignedListViewEvents : 
        IAssignedListViewEvents
    {
        void OnTestCommand();
    }
}
