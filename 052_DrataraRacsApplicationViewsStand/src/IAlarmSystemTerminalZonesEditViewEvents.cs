/*
 * Edit view callbacks for terminal zones, with a notice when the focused zone changes.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAlarmSystemTerminalZonesEditViewEvents : IEditViewEvents
    {
        void OnFocusedAlarmSystemZoneChanged();
    }
}
