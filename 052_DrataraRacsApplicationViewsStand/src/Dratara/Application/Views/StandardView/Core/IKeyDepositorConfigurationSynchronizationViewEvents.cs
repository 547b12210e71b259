/*
 * The single command of the key depositor synchronization view: start.
 */
using Dratara.Application.Views.Core;

namespace Dratara.Application.Views.StandardView.Core
{
    public interface IKeyDepositorConfigurationSynchronizationViewEvents : IViewEvents
    {
        void OnStartCommand();
    }
}
