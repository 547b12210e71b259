/*
 * Adds a parameterless OnTestCommand callback to the events inherited from IAssignViewEvents.
 */
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IOrganizationAttendanceZoneAssignViewEvents : IAssignViewEvents
    {
        void OnTestCommand();
    }
}
