// The plainest working form of the event edit dialog, which no file holds (see EventPlainEditView).
using System.Collections.Generic;
using System.Windows.Forms;
using Dratara.Domain.EventLog.Entities;
using Dratara.Racs.Application.Views.StandardView.Common;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>An event's options, whether it is stored, and the filter its notifications pass.</summary>
    public class EventEditView : EventPlainEditView, IEventEditView
    {
        private readonly CheckBox storeEvent;
        private readonly ComboBox notifyFilter;

        public EventEditView()
        {
            // These two rows belong only to the edit dialog; the fields shared with other event
            // dialogs come from the base form.
            storeEvent = CheckField("LabelStoreEvent", "Store the event");
            notifyFilter = ChoiceField("LabelNotifyFilter", "Notify filter");
            // Both notify rows start hidden and appear only through ShowNotifyOptions.
            SetRowVisible(notifyFilter, false);
            SetRowVisible(notifySchedule, false);
        }

        public new IEventEditViewEvents EventsHandler
        {
            get => base.EventsHandler as IEventEditViewEvents;
            set => base.EventsHandler = value;
        }

        public void FillControls(Event theEvent)
        {
            // The base form fills the shared options first; then the two fields this dialog adds
            // are set.
            ShowEvent(theEvent);
            storeEvent.Checked = theEvent.StoreEvent;
            // Chooses the filter by its ID among the items FillNotifyFilters supplied, so that
            // fill should come first.
            Select(notifyFilter, theEvent.NotifyFilterID);
        }

        public void FillNotifyFilters(IList<EventLogFilter> filters) => Fill(notifyFilter, filters);

        public void ShowNotifyOptions(bool allowFilter, bool allowSchedule)
        {
            // Each row follows its own flag, so the filter can show while the schedule stays
            // hidden.
            SetRowVisible(notifyFilter, allowFilter);
            SetRowVisible(notifySchedule, allowSchedule);
        }

        public void DisableConfirmationRequiredControls()
        {
            // Nothing in this dialog enables them again once disabled.
            confirmationRequired.Enabled = false;
            confirmationRequiredUpTo.Enabled = false;
        }

        /// <summary>
        /// Reads the base form's category box; no chosen item gives null.
        /// </summary>
        public int? DefaultCategoryID => SelectedID(category);
        public bool StoreEvent => storeEvent.Checked;
        public int? NotifyFilterID => SelectedID(notifyFilter);

        public string LabelStoreEvent { set => SetLabel("LabelStoreEvent", value); }
        public string LabelNotifyFilter { set => SetLabel("LabelNotifyFilter", value); }
        /// <summary>
        /// Dropped, since the plain box has no null text or clear button.
        /// </summary>
        public string ComboBoxNotifyFilterNullText { set { } }
        public string ComboClearButton { set { } }
    }
}
