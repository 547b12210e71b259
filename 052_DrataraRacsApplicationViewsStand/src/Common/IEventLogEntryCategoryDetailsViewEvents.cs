/*
 * Callbacks raised by the category details view, adding only a test command.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IEventLogEntryCategoryDetailsViewEvents : IDetailsViewEvents
    {
        void OnTestCommand();
    }
}
