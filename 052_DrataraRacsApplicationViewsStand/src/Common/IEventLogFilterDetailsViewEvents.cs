/*
 * Adds parameterless callbacks for a test command and a tab page change to the shared details view
 * callbacks.
 */
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IEventLogFilterDetailsViewEvents : IDetailsViewEvents
    {
        void OnTestCommand();
        void OnTabPageChanged();
    }
}
