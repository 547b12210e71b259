using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Container actions forwarded to the presenter, beyond the common add events.
    /// </summary>
    public interface IDirectoryServiceVirtualTerminalContainerAddViewEvents : IAddViewEvents
    {
        /// <summary>
        /// Serves to test directory services.
        /// </summary>
        void OnTestCommand();
        
        /// <summary>
        /// Serves to get container from directory services.
        /// </summary>
        void OnGetContainer();
    }
}
