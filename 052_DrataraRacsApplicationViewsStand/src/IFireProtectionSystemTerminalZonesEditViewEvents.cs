using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Zone edit actions forwarded to the presenter.
    /// </summary>
    public interface IFireProtectionSystemTerminalZonesEditViewEvents : IEditViewEvents
	{
        /// <summary>
        /// Serves when focused fireprotectionsystem area changed.
        /// </summary>
        void OnFocusedFireProtectionSystemZoneChanged();
	}
}
