/*
 * Adds a test command to the access user person details view events.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IAccessUserPersonDetailsViewEvents : IDetailsViewEvents
    {
        void OnTestCommand();
    }
}
