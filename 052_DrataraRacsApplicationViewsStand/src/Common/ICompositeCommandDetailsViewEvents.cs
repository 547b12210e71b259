/*
 * Defines the callbacks for the composite-command details view; the only addition to the details
 * events is a test command.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface ICompositeCommandDetailsViewEvents : IDetailsViewEvents
    {
        void OnTestCommand();
    }
}
