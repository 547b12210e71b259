/*
 * Edit events for a display line: a test command and function changes.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IDisplayLineEditViewEvents : IEditViewEvents
    {
        void OnTestCommand();
        void OnFunctionChanged();
    }
}
