using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    /// <summary>
    /// Defines a contract for tcpSettings edit view events.
    /// </summary>
    public interface ITcpSettingsEditViewEvents : IEditViewEvents
    {
        void OnTestCommand();
        void OnSendFrameTestCommand();
    }
}
