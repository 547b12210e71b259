/*
 * Adds a test-command callback to the general add callbacks for networks.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface INetworkAddViewEvents : IAddViewEvents
    {
        void OnTestCommand();
    }
}
