/*
 * Adds a test-command callback to the general edit callbacks for networks.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface INetworkEditViewEvents : IEditViewEvents
    {
        void OnTestCommand();
    }
}
