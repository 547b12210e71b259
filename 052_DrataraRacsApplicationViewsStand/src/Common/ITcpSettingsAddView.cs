/*
 * Form for creating TCP settings, seeded by SetDefaultValues and read back through the getters,
 * with Port as an int rather than a string. SafeSetIpAddress and SafeSetIpPort let the presenter
 * write those two fields.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    /// <summary>
    /// Defines a contract for tcpSettings add view.
    /// </summary>
    public interface ITcpSettingsAddView : IAddView, ITcpSettingsAddViewLocalizableElements
    {
        ITcpSettingsAddViewEvents EventsHandler { get; set; }

        void SetDefaultValues(TcpSettings TcpSettings);

        string ObjectName { get; }
        string Description { get; }
        string IpAddress { get; }
        int Port { get; }

        void SafeSetIpAddress(string address);
        void SafeSetIpPort(int port);
    }
}
