/*
 * Callbacks the event details view raises to its handler, adding a test command.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IEventDetailsViewEvents : IDetailsViewEvents
    {
        void OnTestCommand();
    }
}
