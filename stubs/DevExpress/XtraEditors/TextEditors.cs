// Stand-in for the text-based editors of DevExpress.XtraEditors (control suite 22.2): TextEdit, ButtonEdit,
// PopupBaseEdit, MemoEdit, SpinEdit, DateEdit (a text box with a drop-down calendar) and TimeEdit, on TextBox,
// NumericUpDown and DateTimePicker.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>A one-line text editor; its EditValue is the typed text.</summary>
    public class TextEdit : BaseEdit
    {
        bool boxFocused;
        public TextEdit() { }
        public new RepositoryItemTextEdit Properties => (RepositoryItemTextEdit)base.Properties;
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemTextEdit();

        protected override Control CreateInnerControl()
        {
            var box = new TextBox { BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle };
            box.TextChanged += (s, e) => { if (!UpdatingInner && !box.ReadOnly) OnUserText(box.Text); OnTextChanged(EventArgs.Empty); };
            // a character the mask refuses is not taken
            box.KeyPress += (s, e) => e.Handled = !char.IsControl(e.KeyChar) && !Properties.Mask.Accepts(box.Text.Remove(box.SelectionStart, box.SelectionLength).Insert(box.SelectionStart, e.KeyChar.ToString()));
            // the null text shows while the box has no focus (Mono tells Focused late in Enter and Leave)
            box.GotFocus += (s, e) => { boxFocused = true; if (EditValue == null && !UpdatingInner) UpdateInnerControl(); };
            box.LostFocus += (s, e) => { boxFocused = false; UpdateInnerControl(); };
            return box;
        }

        /// <summary>The System.Windows.Forms text box that does the typing.</summary>
        public TextBox MaskBox => InnerControl as TextBox;

        /// <summary>Turns what the user typed into the edit value (the text itself for a plain text editor).</summary>
        protected virtual void OnUserText(string text)
        {
            if (!Properties.Mask.Accepts(text)) return;
            OnUserValue(ParseText(text));
        }
        protected virtual object ParseText(string text) => text;

        protected override void UpdateInnerControlCore()
        {
            var box = MaskBox;
            if (box == null) return;
            var p = Properties;
            box.ReadOnly = p.ReadOnly;
            box.MaxLength = p.MaxLength > 0 ? p.MaxLength : 32767;
            box.UseSystemPasswordChar = p.UseSystemPasswordChar;
            box.PasswordChar = p.PasswordChar;
            box.CharacterCasing = p.CharacterCasing;
            box.TextAlign = p.Appearance.TextOptions.HAlignment == HorzAlignment.Far ? HorizontalAlignment.Right : p.Appearance.TextOptions.HAlignment == HorzAlignment.Center ? HorizontalAlignment.Center : HorizontalAlignment.Left;
            var text = EditValue == null || EditValue is DBNull ? (boxFocused ? string.Empty : p.NullText ?? string.Empty) : (boxFocused ? EditText : DisplayText);
            if (box.Text != text) box.Text = text;
        }

        /// <summary>The text shown while the editor has focus (the value formatted by EditFormat).</summary>
        protected virtual string EditText => EditValue is string s ? s : Properties.EditFormat.IsEmpty ? DisplayText : Properties.EditFormat.GetDisplayText(EditValue);

        public override string Text { get => MaskBox?.Text ?? base.Text; set => EditValue = value; }
        public int SelectionStart { get => MaskBox.SelectionStart; set => MaskBox.SelectionStart = value; }
        /// <summary>The length of the text selected: in the text box, or in a look-up's combo box (it has no text box; a
        /// drop-down list shows its whole text selected, as it draws it).</summary>
        public int SelectionLength { get => MaskBox?.SelectionLength ?? (InnerControl is ComboBox c && c.DropDownStyle == ComboBoxStyle.DropDownList ? Text.Length : (InnerControl as ComboBox)?.SelectionLength ?? 0); set => MaskBox.SelectionLength = value; }
        public string SelectedText { get => MaskBox.SelectedText; set => MaskBox.SelectedText = value; }
        public bool CanUndo => MaskBox.CanUndo;
        public override void SelectAll() => MaskBox?.SelectAll();
        public void DeselectAll() => MaskBox?.DeselectAll();
        public void Select(int start, int length) => MaskBox?.Select(start, length);
        public void ScrollToCaret() => MaskBox?.ScrollToCaret();
        public void Copy() => MaskBox?.Copy();
        public void Cut() => MaskBox?.Cut();
        public void Paste() => MaskBox?.Paste();
        public void Undo() => MaskBox?.Undo();
        public override Size GetPreferredSize(Size proposedSize) => new Size(Width, (MaskBox?.PreferredHeight ?? 20));
    }

    /// <summary>A text editor with buttons at its edge; a click raises ButtonPressed and ButtonClick.</summary>
    public class ButtonEdit : TextEdit
    {
        readonly List<Button> buttonControls = new List<Button>();

        public ButtonEdit()
        {
            Properties.Buttons.CollectionChanged += (s, e) => RebuildButtons();
            RebuildButtons();
        }

        public new RepositoryItemButtonEdit Properties => (RepositoryItemButtonEdit)base.Properties;
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemButtonEdit();

        public event ButtonPressedEventHandler ButtonClick { add => Properties.ButtonClick += value; remove => Properties.ButtonClick -= value; }
        public event ButtonPressedEventHandler ButtonPressed { add => Properties.ButtonPressed += value; remove => Properties.ButtonPressed -= value; }

        /// <summary>Whether a button of this kind is drawn as a separate button (a combo's own arrow is not).</summary>
        protected virtual bool ShowsButton(EditorButton button) => button.Visible;

        /// <summary>The buttons as shown: one System.Windows.Forms button per visible editor button.</summary>
        internal IReadOnlyList<Button> ButtonControls => buttonControls;

        void RebuildButtons()
        {
            foreach (var b in buttonControls) { Controls.Remove(b); b.Dispose(); }
            buttonControls.Clear();
            foreach (EditorButton button in Properties.Buttons)
            {
                button.Changed -= OnButtonChanged; button.Changed += OnButtonChanged;
                if (!ShowsButton(button)) continue;
                var image = button.ImageOptions.GetImage();
                var caption = button.DisplayCaption();
                var control = new Button
                {
                    // Mono draws no caption in a button lower than about 22 pixels: a caption without a picture is drawn below
                    Text = image == null ? string.Empty : button.Caption,
                    Image = image,
                    Enabled = button.Enabled,
                    Tag = button,
                    TabStop = false,
                    FlatStyle = FlatStyle.Flat,
                    Width = button.Width > 0 ? button.Width : (string.IsNullOrEmpty(button.Caption) ? 20 : TextRenderer.MeasureText(button.Caption, Font).Width + 10),
                };
                control.FlatAppearance.BorderSize = 0;
                if (image == null) control.Paint += (s, e) => TextRenderer.DrawText(e.Graphics, caption, control.Font, control.ClientRectangle, control.Enabled ? control.ForeColor : SystemColors.GrayText, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPadding);
                control.Click += (s, e) => PerformClick(button);
                buttonControls.Add(control);
                Controls.Add(control);
            }
            PerformLayout();
        }

        void OnButtonChanged(object sender, EventArgs e) => RebuildButtons();

        protected override void LayoutInner()
        {
            var rect = ClientRectangle;
            int right = rect.Right, left = rect.Left;
            foreach (var b in buttonControls)
            {
                var button = (EditorButton)b.Tag;
                if (button.IsLeft) { b.Bounds = new Rectangle(left, rect.Top, b.Width, rect.Height); left += b.Width; }
                else { right -= b.Width; b.Bounds = new Rectangle(right, rect.Top, b.Width, rect.Height); }
            }
            if (InnerControl != null) InnerControl.Bounds = new Rectangle(left, rect.Top, Math.Max(0, right - left), rect.Height);
        }

        protected override void UpdateInnerControlCore()
        {
            base.UpdateInnerControlCore();
            // a disabled or hidden text editor shows the value and takes no typing
            if (MaskBox != null && Properties.TextEditStyle != TextEditStyles.Standard) MaskBox.ReadOnly = true;
            foreach (var b in buttonControls) b.Enabled = ((EditorButton)b.Tag).Enabled && Enabled;
        }

        /// <summary>Presses the button: raises ButtonPressed and ButtonClick with this editor as the sender.</summary>
        public virtual void PerformClick(EditorButton button)
        {
            if (button == null || !button.Enabled) return;
            button.RaiseClick(this);
            var args = new ButtonPressedEventArgs(button);
            Properties.RaiseButtonPressed(this, args);
            Properties.RaiseButtonClick(this, args);
            OnButtonClicked(button);
        }
        protected virtual void OnButtonClicked(EditorButton button) { }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            foreach (EditorButton button in Properties.Buttons)
                if (button.Shortcut != null && button.Shortcut.IsExist && button.Shortcut.Key == e.KeyData) { PerformClick(button); e.Handled = true; }
        }
    }

    /// <summary>An editor with a drop-down: ShowPopup asks QueryPopUp, then raises Popup; ClosePopup raises CloseUp and Closed.</summary>
    public class PopupBaseEdit : ButtonEdit, DevExpress.Utils.Win.IPopupControl
    {
        Control DevExpress.Utils.Win.IPopupControl.PopupWindow => null;
        public new RepositoryItemPopupBase Properties => (RepositoryItemPopupBase)base.Properties;
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemPopupBase();

        public event CancelEventHandler QueryPopUp { add => Properties.QueryPopUp += value; remove => Properties.QueryPopUp -= value; }
        public event EventHandler Popup { add => Properties.Popup += value; remove => Properties.Popup -= value; }
        public event CloseUpEventHandler CloseUp { add => Properties.CloseUp += value; remove => Properties.CloseUp -= value; }
        public event ClosedEventHandler Closed { add => Properties.Closed += value; remove => Properties.Closed -= value; }

        public bool IsPopupOpen { get; private set; }

        public virtual void ShowPopup()
        {
            if (IsPopupOpen || (Properties.ReadOnly && Properties.AllowDropDownWhenReadOnly != DefaultBoolean.True)) return;
            if (!Properties.RaiseQueryPopUp(this)) return;
            IsPopupOpen = true;
            ShowPopupCore();
            Properties.RaisePopup(this);
        }
        protected virtual void ShowPopupCore() { }

        public virtual void ClosePopup() => ClosePopup(PopupCloseMode.Normal);
        public void CancelPopup() => ClosePopup(PopupCloseMode.Cancel);
        protected void ClosePopup(PopupCloseMode mode)
        {
            if (!IsPopupOpen) return;
            IsPopupOpen = false;
            var args = new CloseUpEventArgs(mode != PopupCloseMode.Cancel, EditValue, mode);
            // The suite's editor takes the CloseUp handler's Value as its new edit value when
            // AcceptValue is true. Here the args only carry the current EditValue in, and neither
            // Value nor AcceptValue is read back after the event. A handler that changes them
            // leaves the editor as it was.
            Properties.RaiseCloseUp(this, args);
            ClosePopupCore(args);
            Properties.RaiseClosed(this, new ClosedEventArgs(mode));
        }
        protected virtual void ClosePopupCore(CloseUpEventArgs args) { }

        protected override void OnButtonClicked(EditorButton button)
        {
            // the editor's action button (the first, unless set) opens its popup, whatever its kind (a Delete button clears)
            if (Properties.Buttons.IndexOf(button) == Properties.ActionButtonIndex && button.Kind != ButtonPredefines.Delete) { if (IsPopupOpen) ClosePopup(); else ShowPopup(); }
        }
    }

    /// <summary>A multi-line text editor.</summary>
    public class MemoEdit : TextEdit
    {
        public new RepositoryItemMemoEdit Properties => (RepositoryItemMemoEdit)base.Properties;
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemMemoEdit();
        protected override Control CreateInnerControl()
        {
            var box = (TextBox)base.CreateInnerControl();
            // AcceptsReturn is set to true once, here. UpdateInnerControlCore never copies
            // Properties.AcceptsReturn, so Enter inserts a new line even when that property is
            // false, unlike the suite's memo editor.
            box.Multiline = true; box.AcceptsReturn = true; box.ScrollBars = System.Windows.Forms.ScrollBars.Vertical; box.WordWrap = true;
            return box;
        }
        protected override void UpdateInnerControlCore()
        {
            base.UpdateInnerControlCore();
            if (MaskBox == null) return;
            MaskBox.WordWrap = Properties.WordWrap;
            MaskBox.ScrollBars = Properties.ScrollBars;
            MaskBox.AcceptsTab = Properties.AcceptsTab;
        }
        public bool UseOptimizedRendering { get; set; }
        public string[] Lines { get => MaskBox.Lines; set => EditValue = string.Join(Environment.NewLine, value ?? new string[0]); }
        public override Size GetPreferredSize(Size proposedSize) => Size;
    }

    /// <summary>
    /// The suite's MemoExEdit drops down a memo editor for its text. This one overrides no popup
    /// method, so ShowPopup sets IsPopupOpen and raises QueryPopUp and Popup but shows no window.
    /// </summary>
    public class MemoExEdit : PopupBaseEdit
    {
        public new RepositoryItemMemoExEdit Properties => (RepositoryItemMemoExEdit)base.Properties;
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemMemoExEdit();
    }

    /// <summary>A number editor on a NumericUpDown (a text editor, as the suite's); EditValue and Value are decimals within MinValue..MaxValue.</summary>
    public class SpinEdit : TextEdit
    {
        /// <summary>
        /// The suite's SpinEdit is a ButtonEdit, through BaseSpinEdit, with its spin buttons in the
        /// Buttons collection. This one derives from TextEdit and sits on a NumericUpDown. It has
        /// no ButtonClick or ButtonPressed event, and the Buttons of its properties are never
        /// shown.
        /// </summary>
        public SpinEdit() { EditValue = 0m; }
        public new RepositoryItemSpinEdit Properties => (RepositoryItemSpinEdit)base.Properties;
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemSpinEdit();

        NumericUpDown Box => (NumericUpDown)InnerControl;
        bool typing;
        protected override Control CreateInnerControl()
        {
            var box = new NumericUpDown { Minimum = decimal.MinValue, Maximum = decimal.MaxValue, BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle };
            box.ValueChanged += (s, e) => OnUserValue(box.Value);
            // a typed number is the value at once (a toolbar's save takes no focus from the box); the text stays as typed
            box.TextChanged += (s, e) =>
            {
                if (!UpdatingInner && decimal.TryParse(box.Text, NumberStyles.Number, CultureInfo.CurrentCulture, out var typed)) { typing = true; try { OnUserValue(typed); } finally { typing = false; } }
                OnTextChanged(e);
            };
            return box;
        }

        protected override object NormalizeEditValue(object value)
        {
            if (value == null || value is DBNull) return value;
            try { return Properties.Clamp(Convert.ToDecimal(value, CultureInfo.CurrentCulture)); }
            catch (FormatException) { return EditValue; }
        }

        public event EventHandler ValueChanged;
        protected override void OnEditValueChanged() { base.OnEditValueChanged(); ValueChanged?.Invoke(this, EventArgs.Empty); }
        public decimal Value { get => EditValue == null || EditValue is DBNull ? 0m : Convert.ToDecimal(EditValue); set => EditValue = value; }

        protected override void UpdateInnerControlCore()
        {
            // the box's settings would put its value back in place of the text being typed
            if (typing) return;
            var box = Box;
            var p = Properties;
            bool bounded = p.MinValue != 0 || p.MaxValue != 0;
            box.Minimum = bounded ? p.MinValue : decimal.MinValue;
            box.Maximum = bounded ? p.MaxValue : decimal.MaxValue;
            box.Increment = p.Increment;
            box.DecimalPlaces = p.IsFloatValue ? p.DecimalPlacesFromMask() : 0;
            box.ReadOnly = p.ReadOnly;
            box.InterceptArrowKeys = !p.ReadOnly;
            var v = EditValue == null || EditValue is DBNull ? 0m : Convert.ToDecimal(EditValue);
            box.Value = Math.Min(box.Maximum, Math.Max(box.Minimum, v));
        }
        public override void SelectAll() => Box.Select(0, Box.Text.Length);
        public override Size GetPreferredSize(Size proposedSize) => new Size(Width, Box?.PreferredHeight ?? Height);
    }

    /// <summary>
    /// A date editor: the date is typed as text (read as it is typed, in the editor's format or the culture's; on
    /// leaving, the text shows the date read) or picked from the drop-down calendar, keeping the time of day.
    /// EditValue is a DateTime, or null (shown empty).
    /// </summary>
    public class DateEdit : PopupBaseEdit
    {
        ToolStripDropDown dropDown;
        bool typing;
        public new RepositoryItemDateEdit Properties => (RepositoryItemDateEdit)base.Properties;
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemDateEdit();

        protected override void OnUserText(string text)
        {
            typing = true;
            try { base.OnUserText(text); }
            finally { typing = false; }
        }
        protected override object ParseText(string text)
        {
            if (string.IsNullOrWhiteSpace(text)) return null;
            var culture = CultureInfo.CurrentCulture;
            return DateTime.TryParseExact(text.Trim(), Properties.PickerFormat(), culture, DateTimeStyles.None, out var d) || DateTime.TryParse(text, culture, DateTimeStyles.None, out d) ? (object)d : EditValue;
        }

        protected override object NormalizeEditValue(object value)
        {
            if (value is string s) return DateTime.TryParse(s, out var d) ? (object)d : null;
            if (value is DBNull) return null;
            if (value is DateTime dt && Properties.IsNullDate(dt)) return null;
            return value;
        }

        public DateTime DateTime
        {
            get => EditValue is DateTime d ? d : DateTime.MinValue;
            set => EditValue = value;
        }
        public DateTime? DateTimeOffsetValue => EditValue as DateTime?;

        protected override void UpdateInnerControlCore()
        {
            // the text being typed stays as it is typed
            if (typing) return;
            base.UpdateInnerControlCore();
            if (MaskBox != null && EditValue is DateTime d) MaskBox.Text = d.ToString(Properties.PickerFormat(), CultureInfo.CurrentCulture);
        }

        /// <summary>The calendar of the month of the date (or today), with buttons to the months before and after.</summary>
        protected override void ShowPopupCore()
        {
            var shown = EditValue is DateTime d ? d : DateTime.Today;
            var calendar = new DevExpress.XtraEditors.Controls.DateEditCalendarBase { Name = "calendar", DateTime = shown, Location = new Point(0, 24) };
            if (EditValue is DateTime) calendar.Selection.Add(shown.Date);
            calendar.Size = calendar.CalcBestSize();
            var month = new DateTime(shown.Year, shown.Month, 1);
            var panel = new Panel { Size = new Size(calendar.Width, calendar.Height + 24), BackColor = SystemColors.Window };
            var before = new Button { Name = "btnMonthBefore", Text = "<", Bounds = new Rectangle(2, 1, 24, 22) };
            var after = new Button { Name = "btnMonthAfter", Text = ">", Bounds = new Rectangle(panel.Width - 26, 1, 24, 22) };
            before.Click += (s, e) => { month = month.AddMonths(-1); calendar.StartDate = month; };
            after.Click += (s, e) => { month = month.AddMonths(1); calendar.StartDate = month; };
            calendar.EditValueChanged += (s, e) =>
            {
                var time = EditValue is DateTime t ? t.TimeOfDay : TimeSpan.Zero;
                OnUserValue(((DateTime)calendar.EditValue).Date + time);
                ClosePopup();
            };
            panel.Controls.AddRange(new Control[] { before, after, calendar });
            var host = new ToolStripControlHost(panel) { AutoSize = false, Size = panel.Size, Margin = Padding.Empty, Padding = Padding.Empty };
            dropDown = new ToolStripDropDown { AutoSize = false, Size = panel.Size, Padding = Padding.Empty };
            dropDown.Items.Add(host);
            dropDown.Closed += (s, e) => ClosePopup();
            dropDown.Show(this, new Point(0, Height));
        }
        protected override void ClosePopupCore(CloseUpEventArgs args)
        {
            var d = dropDown; dropDown = null;
            if (d != null && d.Visible) d.Close();
        }
    }

    /// <summary>A time editor on a DateTimePicker with up/down buttons; EditValue is a DateTime.</summary>
    public class TimeEdit : BaseEdit
    {
        public TimeEdit() { }
        public new RepositoryItemTimeEdit Properties => (RepositoryItemTimeEdit)base.Properties;
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemTimeEdit();
        DateTimePicker Picker => (DateTimePicker)InnerControl;
        protected override Control CreateInnerControl()
        {
            var picker = new DateTimePicker { Format = DateTimePickerFormat.Custom, ShowUpDown = true, CustomFormat = "HH:mm:ss" };
            picker.ValueChanged += (s, e) => { if (!UpdatingInner) OnUserValue(EditValue is TimeSpan ? (object)picker.Value.TimeOfDay : picker.Value); };
            return picker;
        }
        protected override object NormalizeEditValue(object value) => value is DBNull ? null : value is string s ? (DateTime.TryParse(s, out var d) ? (object)d : null) : value;
        public DateTime Time { get => EditValue is DateTime d ? d : EditValue is TimeSpan t ? DateTime.Today + t : DateTime.MinValue; set => EditValue = value; }
        public TimeSpan TimeSpan { get => Time.TimeOfDay; set => EditValue = DateTime.Today + value; }
        protected override void UpdateInnerControlCore()
        {
            var picker = Picker;
            picker.Enabled = Enabled && !Properties.ReadOnly;
            picker.CustomFormat = string.IsNullOrEmpty(Properties.Mask.EditMask) ? "HH:mm:ss" : RepositoryItemDateEdit.ToPickerFormat(Properties.Mask.EditMask);
            // a time of day given on the first day (before the picker's first date) is shown on today
            var t = Time < DateTimePicker.MinimumDateTime ? DateTime.Today + Time.TimeOfDay : Time;
            if (picker.Value != t) picker.Value = t;
        }
    }

    public class TimeSpanEdit : TimeEdit { }
}

namespace DevExpress.XtraEditors.Repository
{
    using DevExpress.XtraEditors;

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        public bool WordWrap { get; set; } = true;
        public ScrollBars ScrollBars { get; set; } = ScrollBars.Vertical;
        public bool AcceptsTab { get; set; }
        public bool AcceptsReturn { get; set; } = true;
        public int LinesCount { get; set; }
        protected override BaseEdit CreateEditorInstance() => new MemoEdit();
    }

    public class RepositoryItemMemoExEdit : RepositoryItemPopupBase
    {
        public bool ShowIcon { get; set; }
        public ScrollBars ScrollBars { get; set; }
        public bool WordWrap { get; set; } = true;
        protected override BaseEdit CreateEditorInstance() => new MemoExEdit();
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        public decimal MinValue { get; set; }
        public decimal MaxValue { get; set; }
        public decimal Increment { get; set; } = 1m;
        public bool IsFloatValue { get; set; } = true;
        public bool AllowFloat { get => IsFloatValue; set => IsFloatValue = value; }
        public decimal TouchUIMinValue { get; set; }
        public decimal TouchUIMaxValue { get; set; }
        /// <summary>
        /// SpinStyle, AllowMouseWheelSpin and the TouchUI bounds are only stored here, and SpinEdit
        /// never passes them to its NumericUpDown. Its spin buttons stay vertical, and the mouse
        /// wheel still spins the value when AllowMouseWheelSpin is false, unlike the suite.
        /// </summary>
        public SpinStyles SpinStyle { get; set; }
        public bool AllowMouseWheelSpin { get; set; } = true;
        protected override BaseEdit CreateEditorInstance() => new SpinEdit();

        internal decimal Clamp(decimal value)
        {
            if (MinValue == 0 && MaxValue == 0) return value;
            return Math.Min(MaxValue, Math.Max(MinValue, value));
        }
        internal int DecimalPlacesFromMask()
        {
            var mask = Mask.EditMask ?? MaskSettings.MaskExpression ?? string.Empty;
            if (mask.Length >= 2 && (mask[0] == 'n' || mask[0] == 'N' || mask[0] == 'f' || mask[0] == 'F') && int.TryParse(mask.Substring(1), out var places)) return places;
            var dot = mask.IndexOf('.');
            return dot >= 0 ? mask.Length - dot - 1 : 2;
        }
        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            if (item is RepositoryItemSpinEdit s) { MinValue = s.MinValue; MaxValue = s.MaxValue; Increment = s.Increment; IsFloatValue = s.IsFloatValue; }
        }
    }
    public enum SpinStyles { Vertical, Horizontal }

    public class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        /// <summary>
        /// MinValue, MaxValue, FirstDayOfWeek, ShowWeekNumbers, ShowToday and ShowClear are only
        /// stored here. DateEdit.ShowPopupCore builds its calendar without them, and typed or
        /// picked dates are not checked against the range. The suite's DateEdit keeps dates within
        /// MinValue..MaxValue and lays out its calendar by these settings.
        /// </summary>
        public DateTime MinValue { get; set; } = DateTime.MinValue;
        public DateTime MaxValue { get; set; } = DateTime.MinValue;
        public DateTime NullDate { get; set; } = DateTime.MinValue;
        public RepositoryItemTimeEdit CalendarTimeProperties { get; } = new RepositoryItemTimeEdit();
        public DefaultBoolean VistaDisplayMode { get; set; }
        public bool VistaEditTime { get; set; }
        public DefaultBoolean CalendarTimeEditing { get; set; }
        public CalendarView CalendarView { get; set; }
        public VistaCalendarViewStyle VistaCalendarViewStyle { get; set; }
        public VistaCalendarInitialViewStyle VistaCalendarInitialViewStyle { get; set; }
        public bool ShowToday { get; set; } = true;
        public bool ShowClear { get; set; } = true;
        public bool ShowWeekNumbers { get; set; }
        public DayOfWeek FirstDayOfWeek { get; set; }
        public DateOnlyEdit DateOnly { get; set; }
        public decimal TouchUIMinValue { get; set; }
        public decimal TouchUIMaxValue { get; set; }
        public bool ShowMonthHeaders { get; set; }
        protected override BaseEdit CreateEditorInstance() => new DateEdit();

        internal bool IsNullDate(DateTime value) => value == NullDate && NullDate == DateTime.MinValue;

        protected override string FormatValue(FormatInfo format, object value)
        {
            if (value is DateTime n && n == NullDate) return NullTextForDisplay;
            if (value is DateTime d && (format == null || format.IsEmpty)) return d.ToString(string.IsNullOrEmpty(Mask.EditMask) ? "d" : Mask.EditMask, CultureInfo.CurrentCulture);
            return base.FormatValue(format, value);
        }

        /// <summary>The picker's custom format for the display format or mask (standard patterns expanded).</summary>
        internal string PickerFormat()
        {
            var f = !string.IsNullOrEmpty(DisplayFormat.FormatString) ? DisplayFormat.FormatString : !string.IsNullOrEmpty(Mask.EditMask) ? Mask.EditMask : "d";
            return ToPickerFormat(f);
        }
        internal static string ToPickerFormat(string format)
        {
            var dt = CultureInfo.CurrentCulture.DateTimeFormat;
            switch (format)
            {
                case "d": return dt.ShortDatePattern;
                case "D": return dt.LongDatePattern;
                case "g": return dt.ShortDatePattern + " " + dt.ShortTimePattern;
                case "G": return dt.ShortDatePattern + " " + dt.LongTimePattern;
                case "f": return dt.LongDatePattern + " " + dt.ShortTimePattern;
                case "F": return dt.FullDateTimePattern;
                case "t": return dt.ShortTimePattern;
                case "T": return dt.LongTimePattern;
                default: return format.Replace("{0:", string.Empty).Replace("}", string.Empty);
            }
        }
    }
    public enum CalendarView { Default, Classic, Vista, TouchUI, ClassicNew }
    public enum VistaCalendarViewStyle { Default, MonthView, YearView, YearsGroupView, CenturyView, All }
    public enum VistaCalendarInitialViewStyle { MonthView, YearView, YearsGroupView, CenturyView }
    public enum DateOnlyEdit { Default }

    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit
    {
        public bool TimeEditStyleTouch { get; set; }
        public DateTime TouchUIMinValue { get; set; }
        public DateTime TouchUIMaxValue { get; set; }
        public TimeEditStyle TimeEditStyle { get; set; }
        public bool ShowMilliseconds { get; set; }
        public int HourFormat { get; set; }
        protected override BaseEdit CreateEditorInstance() => new TimeEdit();
        protected override string FormatValue(FormatInfo format, object value)
        {
            if (value is DateTime d && (format == null || format.IsEmpty)) return d.ToString(string.IsNullOrEmpty(Mask.EditMask) ? "T" : Mask.EditMask, CultureInfo.CurrentCulture);
            return base.FormatValue(format, value);
        }
    }
    public enum TimeEditStyle { SpinButtons, TouchUI }
    public class RepositoryItemTimeSpanEdit : RepositoryItemTimeEdit { }
}
