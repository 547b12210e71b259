/*
 * Callbacks the event edit view raises to its handler, adding a test command.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IEventEditViewEvents : IEditViewEvents
    {
        void OnTestCommand();
    }
}
