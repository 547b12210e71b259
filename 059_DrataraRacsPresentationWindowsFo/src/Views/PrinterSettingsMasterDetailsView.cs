/*
 * Builds the printer settings document from a new list view and a new details view handed to the
 * composed base. It adds only a typed events handler and caption setters.
 */
using Dratara.Racs.Application.Views.StandardView.Common;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The printer settings document: their list above the focused one's details.
    /// </summary>
    public class PrinterSettingsMasterDetailsView : ComposedMasterDetailsView, IPrinterSettingsMasterDetailsView
    {
        public PrinterSettingsMasterDetailsView()
            : base(new PrinterSettingsListView(), new PrinterSettingsDetailsView())
        {
        }

        public new IPrinterSettingsMasterDetailsViewEvents EventsHandler
        {
            // Null when the stored handler does not implement the printer settings master-details
            // events.
            get => base.EventsHandler as IPrinterSettingsMasterDetailsViewEvents;
            set => base.EventsHandler = value;
        }

        /// <summary>
        /// These captions are accepted and dropped.
        /// </summary>
        public string LabelName { set { } }
        public string LabelDescription { set { } }
        public string LabelGroupGeneral { set { } }
    }
}
