using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    /// <summary>
    /// Defines a contract for tcpSettings list view events.
    /// </summary>
    public interface ITcpSettingsListViewEvents : IListViewEvents
    {
        void OnTestCommand();
    }
}
