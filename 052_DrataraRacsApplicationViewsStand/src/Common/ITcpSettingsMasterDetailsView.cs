using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    /// <summary>
    /// Defines a contract for tcpSettings master-details view.
    /// </summary>
    public interface ITcpSettingsMasterDetailsView : IMasterDetailsView, ITcpSettingsMasterDetailsViewLocalizableElements
    {
        ITcpSettingsMasterDetailsViewEvents EventsHandler { get; set; }
    }
}
