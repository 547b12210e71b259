/*
 * Callbacks raised by the category add view, adding only a test command.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IEventLogEntryCategoryAddViewEvents : IAddViewEvents
    {
        void OnTestCommand();
    }
}
