/*
 * Adds OnTestCommand to the assign view events for the organization alarm zone view.
 */
using Dratara.Application.Views.Core; 
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView 
{
    public interface IOrganizationAlarmZoneAssignViewEvents : 
        IAssignViewEvents
    {
        void OnTestCommand();
    }
}
