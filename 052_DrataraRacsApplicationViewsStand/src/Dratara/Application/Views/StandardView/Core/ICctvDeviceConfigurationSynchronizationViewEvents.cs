/*
 * Adds start and abort commands to the base view events for the synchronization screen.
 */
using Dratara.Application.Views.Core;

namespace Dratara.Application.Views.StandardView.Core
{
    public interface ICctvDeviceConfigurationSynchronizationViewEvents : IViewEvents
    {
        void OnStartCommand();
        void OnAbortCommand();
    }
}
