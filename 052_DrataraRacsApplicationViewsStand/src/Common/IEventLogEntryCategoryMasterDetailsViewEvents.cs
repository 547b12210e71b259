/*
 * Callbacks raised by the category master-details view, adding only a test command.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IEventLogEntryCategoryMasterDetailsViewEvents : IMasterDetailsViewEvents
    {
        void OnTestCommand();
    }
}
