/*
 * Adds OnTestCommand to the assign view events for the organization automation point view.
 */
using Dratara.Application.Views.Core; 
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView 
{
    public interface IOrganizationAutomationPointAssignViewEvents : 
        IAssignViewEvents
    {
        void OnTestCommand();
    }
}
