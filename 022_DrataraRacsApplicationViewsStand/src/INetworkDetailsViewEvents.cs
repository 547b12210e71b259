/*
 * Adds a test-command callback to the general details callbacks for networks.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface INetworkDetailsViewEvents : IDetailsViewEvents
    {
        void OnTestCommand();
    }
}
