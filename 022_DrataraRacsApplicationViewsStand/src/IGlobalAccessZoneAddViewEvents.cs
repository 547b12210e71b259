/*
 * Add-view callbacks for global access zones with one added test command.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IGlobalAccessZoneAddViewEvents : IAddViewEvents
    {
        void OnTestCommand();
    }
}
