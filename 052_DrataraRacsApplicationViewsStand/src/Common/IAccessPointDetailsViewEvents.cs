/*
 * Access point details callbacks, adding a test command to the shared details view events.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IAccessPointDetailsViewEvents : IDetailsViewEvents
    {
        void OnTestCommand();
    }
}
