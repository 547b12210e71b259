/*
 * Extends the standard master-details events with one test command.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface ICommunicationProcessMasterDetailsViewEvents : IMasterDetailsViewEvents
    {
        void OnTestCommand();
    }
}
