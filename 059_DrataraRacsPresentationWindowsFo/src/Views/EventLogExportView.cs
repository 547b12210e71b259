// The plainest working form of the event log export dialog, which no file holds: the choice of the export
// format and its description.
using System.Collections.Generic;
using System.Windows.Forms;
using Dratara.Infrastructure.Data.Export.EventLog;
using Dratara.Racs.Application.Views.StandardView.Common;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>Chooses the format the event log is exported in.</summary>
    public class EventLogExportView : PlainFieldsEditView, IEventLogExportView
    {
        private readonly ComboBox format;
        /// <summary>
        /// Wraps at 340 pixels: a zero height in MaximumSize leaves the height free, so long
        /// descriptions grow downward.
        /// </summary>
        private readonly Label description = new Label { AutoSize = true, MaximumSize = new System.Drawing.Size(340, 0) };

        public EventLogExportView()
        {
            Height = 200;
            format = ChoiceField("LabelFormat", "Format");
            AddRow("TabDescription", "Description", description);
            // Each change of selection tells the handler, which can then send the matching text
            // through FillDescription; with no handler nothing happens.
            format.SelectedIndexChanged += (s, e) => EventsHandler?.OnFormatChanged();
        }

        public new IEventLogExportViewEvents EventsHandler
        {
            get => base.EventsHandler as IEventLogExportViewEvents;
            set => base.EventsHandler = value;
        }

        /// <summary>
        /// The OK button's command goes to the handler's OnOKCommand; without a handler it does
        /// nothing.
        /// </summary>
        public override void OnOkCommand() => EventsHandler?.OnOKCommand();

        public void FillEventLogExport(IList<EventLogExportFormat> formats)
        {
            format.Items.Clear();
            // Replaces the choices; a null list leaves the combo empty, and no item is selected
            // afterwards, so SelectedFormat is null until one is chosen or set.
            foreach (var item in formats ?? new List<EventLogExportFormat>()) format.Items.Add(item);
        }

        public void FillDescription(string text) => description.Text = text;

        public EventLogExportFormat SelectedFormat
        {
            get => format.SelectedItem as EventLogExportFormat;
            set => format.SelectedItem = value;
        }

        public string LabelFormat { set => SetLabel("LabelFormat", value); }
        public string TabDescriptionText { set => SetLabel("TabDescription", value); }
        /// <summary>
        /// Empty or null text keeps the button's current caption.
        /// </summary>
        public string ButtonApplyText { set { if (!string.IsNullOrEmpty(value)) btnOK.Text = value; } }
        public string ButtonCancelText { set { if (!string.IsNullOrEmpty(value)) btnCancel.Text = value; } }
    }
}
