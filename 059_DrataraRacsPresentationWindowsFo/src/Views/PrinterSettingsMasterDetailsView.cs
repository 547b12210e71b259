// The plainest working form of the printer settings master-details view, which no designer file holds.
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Presentation.WindowsForms.Common.Views;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The printer settingses document: their list above the focused one's details.
    /// </summary>
    public class PrinterSettingsMasterDetailsView : ComposedMasterDetailsView, IPrinterSettingsMasterDetailsView
    {
        public PrinterSettingsMasterDetailsView()
            : base(new PrinterSettingsListView(), new PrinterSettingsDetailsView())
        {
        }

        public new IPrinterSettingsMasterDetailsViewEvents EventsHandler
        {
            get => base.EventsHandler as IPrinterSettingsMasterDetailsViewEvents;
            set => base.EventsHandler = value;
        }

        /// <summary>Sets the caption on the details view.</summary>
        public string LabelDescription { set { ((PrinterSettingsDetailsView)DetailsView).LabelDescription = value; } }

        /// <summary>Sets the caption on the details view.</summary>
        public string LabelGroupGeneral { set { ((PrinterSettingsDetailsView)DetailsView).LabelGroupGeneral = value; } }

        /// <summary>Sets the caption on the details view.</summary>
        public string LabelName { set { ((PrinterSettingsDetailsView)DetailsView).LabelName = value; } }
    }
}
