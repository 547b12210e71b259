/*
 * Callbacks raised by the entry details view, adding only a test command.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IEventLogEntryDetailsViewEvents : IDetailsViewEvents
    {
        void OnTestCommand();
    }
}
