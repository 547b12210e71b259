/*
 * Defines the callbacks for the composite-command add form, adding a test command to the standard
 * add-view events.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface ICompositeCommandAddViewEvents : IAddViewEvents
    {
        void OnTestCommand();
    }
}
