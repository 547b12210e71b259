using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    /// <summary>
    /// Defines a contract for tcpSettings list view.
    /// </summary>
    public interface ITcpSettingsListView : IListView, ITcpSettingsListViewLocalizableElements
    {
        ITcpSettingsListViewEvents EventHandler { get; set; }

        /// <summary>
        /// Replaces the list with the given settings.
        /// </summary>
        void FillControls(TcpSettings[] TcpSettingss);
    }
}
