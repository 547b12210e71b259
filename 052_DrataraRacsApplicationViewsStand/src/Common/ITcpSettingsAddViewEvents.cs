using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    /// <summary>
    /// Defines a contract for tcpSettings add view events.
    /// </summary>
    public interface ITcpSettingsAddViewEvents : IAddViewEvents
    {
        void OnTestCommand();
        /// <summary>
        /// A separate command that sends a test frame to the configured address and port.
        /// </summary>
        void OnSendFrameTestCommand();
    }
}
