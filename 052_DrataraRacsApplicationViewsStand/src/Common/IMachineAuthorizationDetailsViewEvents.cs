/*
 * Adds only OnTestCommand to IDetailsViewEvents.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IMachineAuthorizationDetailsViewEvents : IDetailsViewEvents
    {
        void OnTestCommand();
    }
}
