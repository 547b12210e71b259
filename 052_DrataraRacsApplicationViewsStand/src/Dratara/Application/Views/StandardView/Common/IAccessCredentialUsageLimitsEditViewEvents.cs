/*
 * Commands the usage limits dialog reports: a test, and a change of the selected access zone,
 * beyond inherited edit and dialog events.
 */
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Application.Views.StandardView.Common
{
    public interface IAccessCredentialUsageLimitsEditViewEvents : IEditViewEvents, IDialogEvents
    {
        void OnTestCommand();
        void OnAccessZoneChanged();
    }
}
