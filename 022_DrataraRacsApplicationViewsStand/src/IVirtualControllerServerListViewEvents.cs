/*
 * Extends the shared list view events with a test command.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IVirtualControllerServerListViewEvents : IListViewEvents
    {
        void OnTestCommand();
    }
}
