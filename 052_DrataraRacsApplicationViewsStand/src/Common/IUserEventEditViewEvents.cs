/*
 * Extends the edit and dialog callbacks with a test command for the user event edit view's
 * handler.
 */
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IUserEventEditViewEvents : IEditViewEvents, IDialogEvents
    {
        void OnTestCommand();
    }
}
