// The plainest working form of the event edit and user event add dialogs, which no file holds: an event's
// severity, category, alarm and confirmation, how it is shown (font, colours typed as #RRGGBB) and whom it
// is notified to. EventEditView and UserEventAddView are this form.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core.Entities;
using Dratara.Domain.EventLog.Entities;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>The options an event's dialogs share, one row each.</summary>
    public class EventPlainEditView : PlainFieldsEditView
    {
        /// <summary>
        /// Protected so a derived dialog can reach them; each is assigned once in the constructor,
        /// in the order of its row.
        /// </summary>
        protected readonly ComboBox severity, category, confirmationRequiredUpTo, fontStyle, notifyLevel, notifySchedule;
        protected readonly CheckBox sound, alarm, confirmationRequired;
        protected readonly TextBox fontName, fontColor, backColor;
        /// <summary>
        /// Its NumericUpDown minimum stays at 0, and 0 stands for no size both when an event is
        /// shown and when the size is read back.
        /// </summary>
        protected readonly NumericUpDown fontSize = new NumericUpDown { Maximum = 72, DecimalPlaces = 1 };
        /// <summary>
        /// Null until ShowEvent runs; the Severity, ConfirmationRequiredUpTo and NotifyLevel
        /// getters fall back to it.
        /// </summary>
        private Event shown;

        /// <summary>Adds the general rows a dialog puts first, before the shared ones.</summary>
        protected virtual void AddGeneralRows() { }

        public EventPlainEditView()
        {
            Height = 600;
            // Runs before the shared rows, so an override's rows come first; it also runs before
            // the derived constructor body and before severity and the other editors here are
            // assigned.
            AddGeneralRows();
            severity = ChoiceField("LabelSeverity", "Severity");
            category = ChoiceField("LabelDefaultCategory", "Default category");
            sound = CheckField("LabelSound", "Sound");
            alarm = CheckField("LabelAlarm", "Alarm");
            confirmationRequired = CheckField("LabelConfirmationRequired", "Confirmation required");
            confirmationRequiredUpTo = ChoiceField("LabelConfirmationRequiredUpTo", "Confirmation required up to");
            fontName = TextField("LabelFontName", "Font");
            fontStyle = ChoiceField("LabelFontStyle", "Font style");
            AddRow("LabelFontSize", "Font size", fontSize);
            fontColor = TextField("LabelFontColor", "Font colour (#RRGGBB)");
            backColor = TextField("LabelBackColor", "Back colour (#RRGGBB)");
            notifyLevel = ChoiceField("LabelNotifyLevel", "Notify level");
            notifySchedule = ChoiceField("LabelNotifySchedule", "Notify schedule");
        }

        protected static void FillItems(ComboBox box, IEnumerable<ListItem> items)
        {
            // Clearing first lets a list be filled again without doubling its items; a null list
            // leaves the box empty.
            box.DisplayMember = "Name";
            box.Items.Clear();
            foreach (var item in items ?? Enumerable.Empty<ListItem>()) box.Items.Add(item);
        }

        /// <summary>
        /// Matches by string, so a severity of 3 selects the item whose Value is "3"; with no
        /// match, null is selected and the box is cleared.
        /// </summary>
        protected static void SelectItem(ComboBox box, object value) => box.SelectedItem = box.Items.OfType<ListItem>().FirstOrDefault(i => i.Value == Convert.ToString(value));

        /// <summary>
        /// No selection, non-numeric text or a number above 255 gives 0.
        /// </summary>
        private static byte ItemValue(ComboBox box) => byte.TryParse((box.SelectedItem as ListItem)?.Value, out var value) ? value : (byte)0;

        private static int? ColorOf(TextBox box)
        {
            try
            {
                // Blank text gives null; otherwise "#FF0000" becomes the ARGB integer -65536, with
                // full alpha.
                return box.Text.Trim().Length == 0 ? (int?)null : ColorTranslator.FromHtml(box.Text.Trim()).ToArgb();
            }
            catch (Exception)
            {
                // Text that FromHtml rejects reads as null, the same as a blank box.
                return null;
            }
        }

        /// <summary>
        /// Turns -65536 back into "#FF0000" without its alpha byte; no colour gives an empty box.
        /// </summary>
        private static string TextOf(int? argb) => argb.HasValue ? ColorTranslator.ToHtml(System.Drawing.Color.FromArgb(argb.Value)) : "";

        /// <summary>
        /// Categories and schedules are entities handled by the inherited Fill, Select and
        /// SelectedID; severities and notify levels are ListItems handled by FillItems and
        /// SelectItem.
        /// </summary>
        public void FillCategories(IList<EventLogEntryCategory> categories) => Fill(category, categories);
        public void FillEventSeverities(IList<ListItem> severities) => FillItems(severity, severities);
        public void FillEventNotifyLevels(IList<ListItem> levels) => FillItems(notifyLevel, levels);
        public void FillEventNotifySchedules(IList<Schedule> schedules) => Fill(notifySchedule, schedules);

        public void FillTimeDurations(IList<KeyValuePair<int, string>> timeDurations)
        {
            confirmationRequiredUpTo.DisplayMember = "Value";
            confirmationRequiredUpTo.Items.Clear();
            // The pairs themselves are the items: their Value is shown, and their Key is what
            // ShowEvent matches and ConfirmationRequiredUpTo returns.
            foreach (var duration in timeDurations ?? new List<KeyValuePair<int, string>>()) confirmationRequiredUpTo.Items.Add(duration);
        }

        public void FillFontStyles()
        {
            fontStyle.Items.Clear();
            // The blank item stands for no style; the rest are the single FontStyle values, such
            // as Bold or Italic, not their combinations.
            fontStyle.Items.Add("");
            foreach (var style in Enum.GetValues(typeof(FontStyle))) fontStyle.Items.Add(style);
        }

        /// <summary>Shows a stored event's options.</summary>
        protected void ShowEvent(Event theEvent)
        {
            shown = theEvent;
            SelectItem(severity, theEvent.Severity);
            Select(category, theEvent.DefaultCategoryID);
            sound.Checked = theEvent.Sound;
            alarm.Checked = theEvent.Alarm;
            confirmationRequired.Checked = theEvent.ConfirmationRequired;
            confirmationRequiredUpTo.SelectedItem = confirmationRequiredUpTo.Items.OfType<KeyValuePair<int, string>>().FirstOrDefault(p => p.Key == theEvent.ConfirmationRequiredUpTo);
            fontName.Text = theEvent.FontName;
            // Fills the styles on first use so the items exist before one is selected.
            if (fontStyle.Items.Count == 0) FillFontStyles();
            // Boxed as a FontStyle so it equals the enum item, which a boxed int 1 would not; an
            // event with no style selects the blank item.
            fontStyle.SelectedItem = theEvent.FontStyle.HasValue ? (object)(FontStyle)theEvent.FontStyle.Value : "";
            // A size above 72 or below 0 makes the NumericUpDown throw.
            fontSize.Value = (decimal)(theEvent.FontSize ?? 0);
            fontColor.Text = TextOf(theEvent.FontColor);
            backColor.Text = TextOf(theEvent.BackColor);
            SelectItem(notifyLevel, theEvent.NotifyLevel);
            Select(notifySchedule, theEvent.NotifyScheduleID);
        }

        // a severity, time or notify level the lists don't hold (they may be empty) stays as the event shown has it
        public byte Severity => severity.SelectedItem == null ? shown?.Severity ?? 0 : ItemValue(severity);
        public bool Sound => sound.Checked;
        public bool Alarm => alarm.Checked;
        public bool ConfirmationRequired => confirmationRequired.Checked;
        public int ConfirmationRequiredUpTo => confirmationRequiredUpTo.SelectedItem is KeyValuePair<int, string> pair ? pair.Key : shown?.ConfirmationRequiredUpTo ?? 0;
        public string FontName => fontName.Text.Length == 0 ? null : fontName.Text;
        /// <summary>
        /// The blank item or no selection gives null; Italic gives 2.
        /// </summary>
        public int? FontStyle => fontStyle.SelectedItem is FontStyle style ? (int?)style : null;
        /// <summary>
        /// 0 reads back as null; 10.5 gives 10.5f.
        /// </summary>
        public float? FontSize => fontSize.Value == 0 ? (float?)null : (float)fontSize.Value;
        public int? FontColor => ColorOf(fontColor);
        public int? BackColor => ColorOf(backColor);
        public byte NotifyLevel => notifyLevel.SelectedItem == null ? shown?.NotifyLevel ?? 0 : ItemValue(notifyLevel);
        public int? NotifyScheduleID => SelectedID(notifySchedule);

        /// <summary>
        /// Each key matches the one its row was created with in the constructor, so the two must
        /// change together.
        /// </summary>
        public string LabelSeverity { set => SetLabel("LabelSeverity", value); }
        public string LabelDefaultCategory { set => SetLabel("LabelDefaultCategory", value); }
        public string LabelSound { set => SetLabel("LabelSound", value); }
        public string LabelAlarm { set => SetLabel("LabelAlarm", value); }
        public string LabelConfirmationRequired { set => SetLabel("LabelConfirmationRequired", value); }
        public string LabelConfirmationRequiredUpTo { set => SetLabel("LabelConfirmationRequiredUpTo", value); }
        public string LabelFontName { set => SetLabel("LabelFontName", value); }
        public string LabelFontStyle { set => SetLabel("LabelFontStyle", value); }
        public string LabelFontSize { set => SetLabel("LabelFontSize", value); }
        public string LabelFontColor { set => SetLabel("LabelFontColor", value); }
        public string LabelBackColor { set => SetLabel("LabelBackColor", value); }
        public string LabelNotifyLevel { set => SetLabel("LabelNotifyLevel", value); }
        public string LabelNotifySchedule { set => SetLabel("LabelNotifySchedule", value); }
        /// <summary>
        /// These setters accept and drop their text, as this form has none of the prompts, buttons
        /// or groups they name.
        /// </summary>
        public string LabelNotifyScheduleNullText { set { } }
        public string ButtonClearFontColorText { set { } }
        public string ButtonClearBackColorText { set { } }
        public string ButtonResetFontOptionsText { set { } }
        public string ComboBoxDefaultCategoryNullText { set { } }
        public string GroupGeneralText { set { } }
        public string GroupNotifyOptionsText { set { } }
        public string GroupDisplayOptionsText { set { } }
    }
}
