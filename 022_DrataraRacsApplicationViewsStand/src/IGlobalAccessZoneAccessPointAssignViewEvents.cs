/*
 * Assign-view callbacks for zone access points, adding one test command.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IGlobalAccessZoneAccessPointAssignViewEvents : IAssignViewEvents
    {
        void OnTestCommand();
    }
}
