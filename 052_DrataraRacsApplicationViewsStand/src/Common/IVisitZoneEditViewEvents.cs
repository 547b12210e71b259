/*
 * Adds a test command to the edit and dialog callbacks of the visit zone edit dialog.
 */
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IVisitZoneEditViewEvents : IEditViewEvents, IDialogEvents
    {
        void OnTestCommand();
    }
}
