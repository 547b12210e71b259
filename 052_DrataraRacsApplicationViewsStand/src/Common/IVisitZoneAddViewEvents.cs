/*
 * Adds a test command to the add and dialog callbacks of the visit zone add dialog.
 */
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IVisitZoneAddViewEvents : IAddViewEvents, IDialogEvents
    {
        void OnTestCommand();
    }
}
