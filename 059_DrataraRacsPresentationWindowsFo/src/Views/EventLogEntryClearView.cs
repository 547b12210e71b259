// The plainest working form of the event log clearing dialog, which no file holds: the date the entries
// before it are cleared, what is kept or done besides, and the progress the clearing reports.
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Dratara.Racs.Application.Views.StandardView.Common;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>Clears the event log's entries up to a date.</summary>
    public class EventLogEntryClearView : PlainFieldsEditView, IEventLogEntryClearView
    {
        /// <summary>
        /// The picker starts at the moment the dialog is built and shows minutes; ToDateTime reads
        /// whatever it holds when asked.
        /// </summary>
        private readonly DateEdit toDateTime = new DateEdit();
        private readonly CheckBox keepAlarmEvents, shrinkDatabase, createDatabaseBackup;
        /// <summary>
        /// Each message becomes one line, appended in arrival order; the row stays hidden until
        /// ShowProgress is called.
        /// </summary>
        private readonly ListBox progress = new ListBox { Height = 120 };

        public EventLogEntryClearView()
        {
            Height = 360;
            toDateTime.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm";
            toDateTime.EditValue = DateTime.Now;
            AddRow("LabelToDateTime", "Clear up to", toDateTime);
            keepAlarmEvents = CheckField("LabelKeepAlarmEvents", "Keep alarm events");
            shrinkDatabase = CheckField("LabelShrinkDatabase", "Shrink the database");
            createDatabaseBackup = CheckField("LabelCreateDatabaseBackup", "Back up the database");
            AddRow("GroupProgress", "Progress", progress);
            SetRowVisible(progress, false);
        }

        /// <summary>
        /// Casts the shared handler, so a handler not implementing the clearing events reads as
        /// null here.
        /// </summary>
        public new IEventLogEntryClearViewEvents EventsHandler
        {
            get => base.EventsHandler as IEventLogEntryClearViewEvents;
            set => base.EventsHandler = value;
        }

        public DateTime ToDateTime => toDateTime.DateTime;
        public bool KeepAlarmEvents => keepAlarmEvents.Checked;
        public bool ShrinkDatabase => shrinkDatabase.Checked;
        public bool CreateDatabaseBackup => createDatabaseBackup.Checked;

        public void ShowProgress() => SetRowVisible(progress, true);
        public void AddInfo(string message) => progress.Items.Add(message);
        /// <summary>
        /// Errors stand out from the other lines only by the "! " prefix; info and trace lines are
        /// added alike.
        /// </summary>
        public void AddError(string message) => progress.Items.Add("! " + message);
        public void AddTrace(string message) => progress.Items.Add(message);
        /// <summary>
        /// Empties the list but leaves it visible.
        /// </summary>
        public void ClearProgress() => progress.Items.Clear();

        public string LabelToDateTime { set => SetLabel("LabelToDateTime", value); }
        public string LabelKeepAlarmEvents { set => SetLabel("LabelKeepAlarmEvents", value); }
        public string LabelShrinkDatabase { set => SetLabel("LabelShrinkDatabase", value); }
        /// <summary>
        /// Accepted and dropped: no row shows this text.
        /// </summary>
        public string LabelShrinkDatabaseInfo { set { } }
        public string LabelCreateDatabaseBackup { set => SetLabel("LabelCreateDatabaseBackup", value); }
        /// <summary>
        /// Captions the progress row's label, not a group box.
        /// </summary>
        public string GroupProgressText { set => SetLabel("GroupProgress", value); }
    }
}
