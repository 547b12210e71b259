/*
 * Access point add callbacks, adding a test command to the shared add view events.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IAccessPointAddViewEvents : IAddViewEvents
    {
        void OnTestCommand();
    }
}
