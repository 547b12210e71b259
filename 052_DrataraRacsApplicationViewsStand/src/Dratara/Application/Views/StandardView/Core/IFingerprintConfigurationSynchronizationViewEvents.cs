/*
 * Start and abort commands of the fingerprint synchronization view, on top of base view events.
 */
using Dratara.Application.Views.Core;

namespace Dratara.Application.Views.StandardView.Core
{
    public interface IFingerprintConfigurationSynchronizationViewEvents : IViewEvents
    {
        void OnStartCommand();
        void OnAbortCommand();
    }
}
