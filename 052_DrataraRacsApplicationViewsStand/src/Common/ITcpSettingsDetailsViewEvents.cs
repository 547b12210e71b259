using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    /// <summary>
    /// Defines a contract for tcpSettings details view events.
    /// </summary>
    public interface ITcpSettingsDetailsViewEvents : IDetailsViewEvents
    {
        void OnTestCommand();
    }
}
