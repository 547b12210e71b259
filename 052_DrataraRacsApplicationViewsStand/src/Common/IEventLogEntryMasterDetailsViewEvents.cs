/*
 * Adds two parameterless callbacks, a test command and a details group expand command, to the
 * shared master-details view callbacks.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IEventLogEntryMasterDetailsViewEvents : IMasterDetailsViewEvents
    {
        void OnTestCommand();
        void OnDetailsGroupExpandCommand();
    }
}
