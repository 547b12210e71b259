/*
 * Callbacks raised by the category edit view, adding only a test command.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IEventLogEntryCategoryEditViewEvents : IEditViewEvents
    {
        void OnTestCommand();
    }
}
