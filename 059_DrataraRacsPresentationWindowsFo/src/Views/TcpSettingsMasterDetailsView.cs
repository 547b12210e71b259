/*
 * Joins the TCP settings list view and details view into one master-details view, and exposes its
 * events handler under the TCP-specific interface type.
 */
using Dratara.Racs.Application.Views.StandardView.Common;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The TCP settings document: their list above the focused one's details.
    /// </summary>
    public class TcpSettingsMasterDetailsView : ComposedMasterDetailsView, ITcpSettingsMasterDetailsView
    {
        /// <summary>
        /// The list view goes first and the details view second, the order the base constructor
        /// takes them in.
        /// </summary>
        public TcpSettingsMasterDetailsView()
            : base(new TcpSettingsListView(), new TcpSettingsDetailsView())
        {
        }

        public new ITcpSettingsMasterDetailsViewEvents EventsHandler
        {
            // The as cast gives null when the stored handler is of another type, so callers get
            // null, not an exception.
            get => base.EventsHandler as ITcpSettingsMasterDetailsViewEvents;
            // The value is kept only in the base, so the typed and untyped properties share one
            // handler.
            set => base.EventsHandler = value;
        }

        public string LabelName { set { } }
        public string LabelDescription { set { } }
        public string LabelGroupGeneral { set { } }
        public string LabelIpAddress { set { } }
        public string LabelPort { set { } }
    }
}
