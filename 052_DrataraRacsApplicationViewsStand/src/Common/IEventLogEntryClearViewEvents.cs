/*
 * Callbacks raised by the log clear view, adding only a test command.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IEventLogEntryClearViewEvents : IEditViewEvents
    {
        void OnTestCommand();
    }
}
