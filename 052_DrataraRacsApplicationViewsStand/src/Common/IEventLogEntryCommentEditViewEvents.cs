/*
 * Callbacks raised by the comment edit view, adding only a test command.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IEventLogEntryCommentEditViewEvents : IEditViewEvents
    {
        void OnTestCommand();
    }
}
