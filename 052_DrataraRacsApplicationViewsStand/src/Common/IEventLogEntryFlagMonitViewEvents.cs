/*
 * Callbacks raised by the flag edit view, adding only a test command.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IEventLogEntryFlagMonitViewEvents : IEditViewEvents
    {
        void OnTestCommand();
    }
}
