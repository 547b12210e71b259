/*
 * Edit-view callbacks for global access zones, adding a test command.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IGlobalAccessZoneEditViewEvents : IEditViewEvents
    {
        void OnTestCommand();
    }
}
