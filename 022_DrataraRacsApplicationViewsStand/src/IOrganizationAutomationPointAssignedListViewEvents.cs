/*
 * Adds OnTestCommand to the assigned-list events for organization automation points.
 */
using Dratara.Application.Views.StandardView.Core; 

namespace Dratara.Racs.Application.Views.StandardView 
{
    public interface IOrganizationAutomationPointAssignedListViewEvents : 
        IAssignedListViewEvents
    {
        void OnTestCommand();
    }
}
