/*
 * Adds a test command callback to the standard details view events.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAccessControllerMainBoardDetailsViewEvents : IDetailsViewEvents
    {
        void OnTestCommand();
    }
}
