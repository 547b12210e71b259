/*
 * Callbacks raised by the flag add view, adding only a test command.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IEventLogEntryFlagAddViewEvents : IAddViewEvents
    {
        void OnTestCommand();
    }
}
