/*
 * Adds a test command to the assign and dialog callbacks of the exit access point assign dialog.
 */
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IVisitZoneExitAccessPointAssignViewEvents : IAssignViewEvents, IDialogEvents
    {
        void OnTestCommand();
    }
}
