/*
 * Details-view events for controller capabilities, extended by a single test command.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IAccessControllerCapabilitiesViewEvents : IDetailsViewEvents
    {
        void OnTestCommand();
    }
}
