/*
 * Details display for TCP settings, filled by FillControls; although it is a details view, it
 * exposes ObjectName and Description for reading back.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    /// <summary>
    /// Defines a contract for tcpSettings details view.
    /// </summary>
    public interface ITcpSettingsDetailsView : IDetailsView, ITcpSettingsDetailsViewLocalizableElements
    {
        ITcpSettingsDetailsViewEvents EventsHandler { get; set; }

        void FillControls(TcpSettings TcpSettings);

        string ObjectName { get; }
        string Description { get; }
    }
}
