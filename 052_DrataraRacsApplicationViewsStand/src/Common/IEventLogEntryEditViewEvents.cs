/*
 * Callbacks raised by the entry edit view: a test command and a source-changed notice.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IEventLogEntryEditViewEvents : IEditViewEvents
    {
        void OnTestCommand();
        void OnSourceChanged();
    }
}
