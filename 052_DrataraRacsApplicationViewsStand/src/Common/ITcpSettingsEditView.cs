/*
 * Edit form for TCP settings, loaded by SetEditValues rather than FillControls; it returns the
 * same four fields as the add view but has no SafeSet methods.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    /// <summary>
    /// Defines a contract for tcpSettings edit view.
    /// </summary>
    public interface ITcpSettingsEditView : IEditView, ITcpSettingsEditViewLoacalizableElements
    {
        ITcpSettingsEditViewEvents EventsHandler { get; set; }

        void SetEditValues(TcpSettings TcpSettings);

        string ObjectName { get; }
        string Description { get; }
        string IpAddress { get; }
        int Port { get; }
    }
}
