/*
 * Adds a test command to the shared details view events.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IVirtualControllerServerDetailsViewEvents : IDetailsViewEvents
    {
        void OnTestCommand();
    }
}
