// Stand-in for DevExpress.XtraEditors.Controls (control suite 22.2): editor buttons, list items of the
// combo, image combo, checked list and radio editors, and the editors' event arguments and enums.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Controls
{
    /// <summary>
    /// Holds the editor enums, editor buttons, list items with their collections, and the event
    /// arguments and delegates that pass values to handlers. Adding or inserting an EditorButton
    /// sets its Collection, so its Index is its position there, or -1 if it has none. The item
    /// collections build on CollectionBase and raise CollectionChanged from their insert, remove
    /// and clear hooks. The combo and checked list collections keep a BeginUpdate counter that
    /// holds this event back until the outermost EndUpdate. The checked list collection subscribes
    /// to each added item's CheckStateChanged and passes it on as ItemCheckStateChanged, while the
    /// image combo collection finds items by value, converting the value to the item value's type
    /// if needed.
    /// </summary>
    public enum ButtonPredefines { Glyph, Close, Right, Left, Up, Down, OK, Plus, Minus, Redo, Undo, Delete, Search, Clear, Separator, DropDown, Combo, Ellipsis, SpinUp, SpinDown, SpinRight, SpinLeft, MRU, OpenText }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
    public enum PictureSizeMode { Clip, Stretch, Zoom, StretchHorizontal, StretchVertical, Squeeze }
    public enum CheckStyles { Standard, Radio, Style1, Style2, Style3, Style4, Style5, Style6, Style7, Style8, Style9, Style10, Style11, Style12, Style13, Style14, Style15, Style16, UserDefined }
    public enum EditValueChangedFiringMode { Default, Buffered }
    public enum BestFitMode { None, BestFit, BestFitResizePopup }
    public enum CameraMenuItemVisibility { Auto, Always, Never }
    public enum ShowDropDown { SingleClick, DoubleClick, Never }
    public enum PopupCloseMode { Normal, Cancel, Immediate, ButtonClick, CloseUpKey }
    public enum PaintStyles { Default, Light }
    public enum DataSourceColumnBinding { }
    public enum ExceptionMode { DisplayError, ThrowException, NoAction, Ignore }
    public enum SearchMode { OnlyInPopup, AutoComplete, AutoFilter, AutoSearch }
    public enum PopupWidthMode { Default, UseEditorWidth, ContentWidth }
    public enum ProgressViewStyle { Solid, Broken }
    public enum ShowImageInMenu { }
    public enum ImageLayoutMode { Default }
    /// <summary>Options of a colour editor's colour dialog.</summary>
    public class ColorDialogOptions { public bool AllowTransparency { get; set; } = true; }

    /// <summary>A button at the edge of a button editor; its click raises the editor's ButtonClick.</summary>
    public class EditorButton
    {
        bool visible = true, enabled = true;
        string caption = string.Empty;

        public EditorButton() : this(ButtonPredefines.Ellipsis) { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft, ImageLocation imageLocation, Image image,
            KeyShortcut shortcut, AppearanceObject appearance, string toolTip, object tag, SuperToolTip superTip, bool enableImageTransparency)
            : this(kind) { Caption = caption; Width = width; Enabled = enabled; Visible = visible; IsLeft = isLeft; ImageOptions.Location = imageLocation; ImageOptions.Image = image; Shortcut = shortcut; if (appearance != null) Appearance.Assign(appearance); ToolTip = toolTip; Tag = tag; SuperTip = superTip; }
        /// <summary>
        /// This stub ignores the appearance, appearanceHovered, appearancePressed,
        /// appearanceDisabled and toolTipAnchor arguments, unlike DevExpress, where this
        /// constructor applies them to the new button.
        /// </summary>
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft, EditorButtonImageOptions imageOptions,
            KeyShortcut shortcut, AppearanceObject appearance, AppearanceObject appearanceHovered, AppearanceObject appearancePressed, AppearanceObject appearanceDisabled,
            string toolTip, object tag, SuperToolTip superTip, ToolTipAnchor toolTipAnchor)
            : this(kind) { Caption = caption; Width = width; Enabled = enabled; Visible = visible; IsLeft = isLeft; if (imageOptions != null) ImageOptions = imageOptions; Shortcut = shortcut; ToolTip = toolTip; Tag = tag; SuperTip = superTip; }
        public EditorButton(object tag, ButtonPredefines kind) : this(kind) { Tag = tag; }
        public EditorButton(ButtonPredefines kind, string caption) : this(kind) { Caption = caption; }
        public EditorButton(ButtonPredefines kind, Image image) : this(kind) { ImageOptions.Image = image; }

        public event EventHandler Changed;
        /// <summary>Raised when the button is pressed (before the editor's ButtonClick).</summary>
        public event EventHandler Click;
        internal void RaiseClick(object sender) => Click?.Invoke(this, EventArgs.Empty);

        public ButtonPredefines Kind { get; set; }
        public string Caption { get => caption; set { caption = value ?? string.Empty; OnChanged(); } }
        public int Width { get; set; } = -1;
        public bool Enabled { get => enabled; set { enabled = value; OnChanged(); } }
        public bool Visible { get => visible; set { visible = value; OnChanged(); } }
        public bool IsLeft { get; set; }
        public bool IsDefaultButton { get; set; }
        public EditorButtonImageOptions ImageOptions { get; private set; } = new EditorButtonImageOptions();
        public Image Image { get => ImageOptions.Image; set => ImageOptions.Image = value; }
        public KeyShortcut Shortcut { get; set; } = KeyShortcut.Empty;
        public string ToolTip { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public object Tag { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHovered { get; } = new AppearanceObject();
        public AppearanceObject AppearancePressed { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public int Index => Collection?.IndexOf(this) ?? -1;
        public EditorButtonCollection Collection { get; internal set; }
        public bool EnableImageTransparency { get; set; }

        protected void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);

        /// <summary>The text drawn on the button for its kind.</summary>
        internal string DisplayCaption()
        {
            if (!string.IsNullOrEmpty(Caption)) return Caption;
            switch (Kind)
            {
                case ButtonPredefines.Close: case ButtonPredefines.Delete: case ButtonPredefines.Clear: return "×";
                case ButtonPredefines.Plus: return "+";
                case ButtonPredefines.Minus: return "−";
                case ButtonPredefines.Ellipsis: return "…";
                case ButtonPredefines.Left: case ButtonPredefines.SpinLeft: return "◀";
                case ButtonPredefines.Right: case ButtonPredefines.SpinRight: return "▶";
                case ButtonPredefines.Up: case ButtonPredefines.SpinUp: return "▲";
                case ButtonPredefines.Down: case ButtonPredefines.SpinDown: case ButtonPredefines.Combo: case ButtonPredefines.DropDown: return "▼";
                case ButtonPredefines.OK: return "✓";
                case ButtonPredefines.Search: return "⌕";
                case ButtonPredefines.Undo: return "↶";
                case ButtonPredefines.Redo: return "↷";
                default: return string.Empty;
            }
        }
    }

    public class EditorButtonImageOptions : ImageOptions
    {
        public EditorButtonImageOptions() { }
        public EditorButtonImageOptions(Image image) { Image = image; }
        public ImageLocation Location { get; set; }
        public bool EnableTransparency { get; set; }
    }

    public class EditorButtonCollection : CollectionBase, IEnumerable<EditorButton>
    {
        public event CollectionChangeEventHandler CollectionChanged;
        public EditorButton this[int index] => (EditorButton)List[index];
        public int Add(EditorButton button) { button.Collection = this; return List.Add(button); }
        public void AddRange(EditorButton[] buttons) { foreach (var b in buttons) Add(b); }
        public void Insert(int index, EditorButton button) { button.Collection = this; List.Insert(index, button); }
        public void Remove(EditorButton button) => List.Remove(button);
        public int IndexOf(EditorButton button) => List.IndexOf(button);
        public bool Contains(EditorButton button) => List.Contains(button);
        public EditorButton[] ToArray() => InnerList.Cast<EditorButton>().ToArray();
        public int VisibleCount => InnerList.Cast<EditorButton>().Count(b => b.Visible);
        public void ForEach(Action<EditorButton> action) { foreach (var b in ToArray()) action(b); }
        public void Assign(EditorButtonCollection other) { Clear(); foreach (EditorButton b in other) Add(b); }
        protected override void OnInsertComplete(int index, object value) => CollectionChanged?.Invoke(this, new CollectionChangeEventArgs(CollectionChangeAction.Add, value));
        protected override void OnRemoveComplete(int index, object value) => CollectionChanged?.Invoke(this, new CollectionChangeEventArgs(CollectionChangeAction.Remove, value));
        protected override void OnClearComplete() => CollectionChanged?.Invoke(this, new CollectionChangeEventArgs(CollectionChangeAction.Refresh, null));
        public new IEnumerator<EditorButton> GetEnumerator() => InnerList.Cast<EditorButton>().GetEnumerator();
    }

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; }
    }
    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public class ChangingEventArgs : CancelEventArgs
    {
        public ChangingEventArgs(object oldValue, object newValue) { OldValue = oldValue; NewValue = newValue; }
        public ChangingEventArgs(object oldValue, object newValue, bool cancel) : this(oldValue, newValue) { Cancel = cancel; }
        public object OldValue { get; }
        public object NewValue { get; set; }
    }
    public delegate void ChangingEventHandler(object sender, ChangingEventArgs e);

    public class ConvertEditValueEventArgs : EventArgs
    {
        public ConvertEditValueEventArgs(object value) { Value = value; }
        public object Value { get; set; }
        public bool Handled { get; set; }
    }
    public delegate void ConvertEditValueEventHandler(object sender, ConvertEditValueEventArgs e);

    public class CustomDisplayTextEventArgs : EventArgs
    {
        public CustomDisplayTextEventArgs(object value, string displayText) { Value = value; DisplayText = displayText; }
        public object Value { get; }
        public string DisplayText { get; set; }
    }
    public delegate void CustomDisplayTextEventHandler(object sender, CustomDisplayTextEventArgs e);

    public class ProcessNewValueEventArgs : EventArgs
    {
        public ProcessNewValueEventArgs(object displayValue) { DisplayValue = displayValue; }
        public object DisplayValue { get; set; }
        public bool Handled { get; set; }
    }
    public delegate void ProcessNewValueEventHandler(object sender, ProcessNewValueEventArgs e);

    public class CloseUpEventArgs : EventArgs
    {
        public CloseUpEventArgs(bool acceptValue) { AcceptValue = acceptValue; }
        public CloseUpEventArgs(bool acceptValue, object value, PopupCloseMode closeMode) : this(acceptValue) { Value = value; CloseMode = closeMode; }
        public bool AcceptValue { get; set; }
        public object Value { get; set; }
        public PopupCloseMode CloseMode { get; }
    }
    public delegate void CloseUpEventHandler(object sender, CloseUpEventArgs e);

    public class ClosedEventArgs : EventArgs
    {
        public ClosedEventArgs(PopupCloseMode closeMode) { CloseMode = closeMode; }
        public PopupCloseMode CloseMode { get; }
    }
    public delegate void ClosedEventHandler(object sender, ClosedEventArgs e);

    public class InvalidValueExceptionEventArgs : EventArgs
    {
        public InvalidValueExceptionEventArgs(string errorText, Exception exception, object value) { ErrorText = errorText; Exception = exception; Value = value; }
        public string ErrorText { get; set; }
        public Exception Exception { get; }
        public object Value { get; }
        public ExceptionMode ExceptionMode { get; set; }
        public string WindowCaption { get; set; }
    }
    public delegate void InvalidValueExceptionEventHandler(object sender, InvalidValueExceptionEventArgs e);

    public class ListItemClickEventArgs : EventArgs { }

    /// <summary>A column of a look-up editor's drop-down list.</summary>
    public class LookUpColumnInfo
    {
        public LookUpColumnInfo() { }
        public LookUpColumnInfo(string fieldName) { FieldName = fieldName; }
        public LookUpColumnInfo(string fieldName, string caption) : this(fieldName) { Caption = caption; }
        public LookUpColumnInfo(string fieldName, int width, string caption) : this(fieldName, caption) { Width = width; }
        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString, bool visible, HorzAlignment alignment)
            : this(fieldName, width, caption) { FormatType = formatType; FormatString = formatString; Visible = visible; Alignment = alignment; }
        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString, bool visible, HorzAlignment alignment, DevExpress.Data.ColumnSortOrder sortOrder)
            : this(fieldName, caption, width, formatType, formatString, visible, alignment) { SortOrder = sortOrder; }
        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString, bool visible, HorzAlignment alignment, DevExpress.Data.ColumnSortOrder sortOrder, DefaultBoolean allowSort)
            : this(fieldName, caption, width, formatType, formatString, visible, alignment, sortOrder) { AllowSort = allowSort; }
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; } = 20;
        public bool Visible { get; set; } = true;
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; }
        public HorzAlignment Alignment { get; set; }
        public DevExpress.Data.ColumnSortOrder SortOrder { get; set; }
        public DefaultBoolean AllowSort { get; set; }
    }

    public class LookUpColumnInfoCollection : CollectionBase, IEnumerable<LookUpColumnInfo>
    {
        public LookUpColumnInfo this[int index] => (LookUpColumnInfo)List[index];
        public LookUpColumnInfo this[string fieldName] => InnerList.Cast<LookUpColumnInfo>().FirstOrDefault(c => c.FieldName == fieldName);
        public int Add(LookUpColumnInfo column) => List.Add(column);
        public void AddRange(LookUpColumnInfo[] columns) { foreach (var c in columns) Add(c); }
        public void Remove(LookUpColumnInfo column) => List.Remove(column);
        public int VisibleCount => InnerList.Cast<LookUpColumnInfo>().Count(c => c.Visible);
        public new IEnumerator<LookUpColumnInfo> GetEnumerator() => InnerList.Cast<LookUpColumnInfo>().GetEnumerator();
    }

    /// <summary>Items of a combo box editor (any objects; their text is shown).</summary>
    public class ComboBoxItemCollection : CollectionBase, IEnumerable<object>
    {
        int updateLock;
        public event CollectionChangeEventHandler CollectionChanged;
        public object this[int index] { get => List[index]; set => List[index] = value; }
        public int Add(object item) => List.Add(item);
        public void AddRange(object[] items) { BeginUpdate(); foreach (var i in items) Add(i); EndUpdate(); }
        public void AddRange(ICollection items) { BeginUpdate(); foreach (var i in items) Add(i); EndUpdate(); }
        public void Insert(int index, object item) => List.Insert(index, item);
        public void Remove(object item) => List.Remove(item);
        public int IndexOf(object item) => List.IndexOf(item);
        public bool Contains(object item) => List.Contains(item);
        public void BeginUpdate() => updateLock++;
        public void EndUpdate() { if (--updateLock == 0) Changed(); }
        void Changed() { if (updateLock == 0) CollectionChanged?.Invoke(this, new CollectionChangeEventArgs(CollectionChangeAction.Refresh, null)); }
        protected override void OnInsertComplete(int index, object value) => Changed();
        protected override void OnRemoveComplete(int index, object value) => Changed();
        protected override void OnSetComplete(int index, object oldValue, object newValue) => Changed();
        protected override void OnClearComplete() => Changed();
        public new IEnumerator<object> GetEnumerator() => InnerList.Cast<object>().GetEnumerator();
    }

    /// <summary>An item of an image combo box: a description, a value and an image index.</summary>
    public class ImageComboBoxItem
    {
        public ImageComboBoxItem() { }
        public ImageComboBoxItem(object value) { Value = value; Description = Convert.ToString(value); }
        public ImageComboBoxItem(string description) { Description = description; Value = description; }
        public ImageComboBoxItem(string description, int imageIndex) : this(description) { ImageIndex = imageIndex; }
        public ImageComboBoxItem(object value, int imageIndex) : this(value) { ImageIndex = imageIndex; }
        public ImageComboBoxItem(string description, object value) { Description = description; Value = value; }
        public ImageComboBoxItem(string description, object value, int imageIndex) : this(description, value) { ImageIndex = imageIndex; }
        public string Description { get; set; }
        public object Value { get; set; }
        public int ImageIndex { get; set; } = -1;
        public object Tag { get; set; }
        public override string ToString() => Description ?? string.Empty;
    }

    public class ImageComboBoxItemCollection : ComboBoxItemCollection, IEnumerable<ImageComboBoxItem>
    {
        public new ImageComboBoxItem this[int index] { get => (ImageComboBoxItem)base[index]; set => base[index] = value; }
        public int Add(ImageComboBoxItem item) => base.Add(item);
        public void AddRange(ImageComboBoxItem[] items) => base.AddRange(items);
        public void Add(string description, object value, int imageIndex) => Add(new ImageComboBoxItem(description, value, imageIndex));
        public ImageComboBoxItem GetItem(object value) => InnerList.Cast<ImageComboBoxItem>().FirstOrDefault(i => Equals(i.Value, value) || (i.Value != null && value != null && i.Value.Equals(ConvertTo(value, i.Value.GetType()))));
        public int IndexOf(object value) { var item = GetItem(value); return item == null ? -1 : InnerList.IndexOf(item); }
        public void AddEnum(Type enumType) { foreach (var v in Enum.GetValues(enumType)) Add(new ImageComboBoxItem(v.ToString(), v, -1)); }
        public void AddEnum<T>() => AddEnum(typeof(T));
        static object ConvertTo(object value, Type type)
        {
            try { return type.IsEnum ? Enum.ToObject(type, value) : Convert.ChangeType(value, type); } catch { return null; }
        }
        public new IEnumerator<ImageComboBoxItem> GetEnumerator() => InnerList.Cast<ImageComboBoxItem>().GetEnumerator();
    }

    /// <summary>An item of a checked list: a value, its text and its check state.</summary>
    public class CheckedListBoxItem
    {
        CheckState state;
        public CheckedListBoxItem() { }
        public CheckedListBoxItem(object value) { Value = value; }
        public CheckedListBoxItem(object value, bool isChecked) : this(value) { CheckState = isChecked ? CheckState.Checked : CheckState.Unchecked; }
        public CheckedListBoxItem(object value, string description) : this(value) { Description = description; }
        public CheckedListBoxItem(object value, CheckState state) : this(value) { CheckState = state; }
        public CheckedListBoxItem(object value, string description, CheckState state) : this(value, description) { CheckState = state; }
        public CheckedListBoxItem(object value, string description, CheckState state, bool enabled) : this(value, description, state) { Enabled = enabled; }
        public CheckedListBoxItem(object value, bool isChecked, bool enabled) : this(value, isChecked) { Enabled = enabled; }
        internal event EventHandler CheckStateChanged;
        public object Value { get; set; }
        public string Description { get; set; }
        public CheckState CheckState { get => state; set { if (state == value) return; state = value; CheckStateChanged?.Invoke(this, EventArgs.Empty); } }
        public bool Enabled { get; set; } = true;
        public object Tag { get; set; }
        public override string ToString() => Description ?? Convert.ToString(Value);
    }

    public class CheckedListBoxItemCollection : CollectionBase, IEnumerable<CheckedListBoxItem>
    {
        public event CollectionChangeEventHandler CollectionChanged;
        public event EventHandler ItemCheckStateChanged;
        int updateLock;
        public CheckedListBoxItem this[int index] => (CheckedListBoxItem)List[index];
        public CheckedListBoxItem this[object value] => InnerList.Cast<CheckedListBoxItem>().FirstOrDefault(i => Equals(i.Value, value));
        public int Add(CheckedListBoxItem item) { item.CheckStateChanged += OnItemChanged; return List.Add(item); }
        public int Add(object value) => value is CheckedListBoxItem item ? Add(item) : Add(new CheckedListBoxItem(value));
        public int Add(object value, bool isChecked) => Add(new CheckedListBoxItem(value, isChecked));
        public int Add(object value, string description) => Add(new CheckedListBoxItem(value, description));
        public int Add(object value, CheckState state, bool enabled) => Add(new CheckedListBoxItem(value, null, state, enabled));
        public int Add(object value, string description, CheckState state, bool enabled) => Add(new CheckedListBoxItem(value, description, state, enabled));
        public void AddRange(CheckedListBoxItem[] items) { BeginUpdate(); foreach (var i in items) Add(i); EndUpdate(); }
        public void AddRange(object[] values) { BeginUpdate(); foreach (var v in values) Add(v); EndUpdate(); }
        public void Insert(int index, CheckedListBoxItem item) { item.CheckStateChanged += OnItemChanged; List.Insert(index, item); }
        public void Remove(CheckedListBoxItem item) => List.Remove(item);
        public int IndexOf(CheckedListBoxItem item) => List.IndexOf(item);
        public void BeginUpdate() => updateLock++;
        public void EndUpdate() { if (--updateLock == 0) Changed(); }
        public IEnumerable<CheckedListBoxItem> GetCheckedItems() => InnerList.Cast<CheckedListBoxItem>().Where(i => i.CheckState == CheckState.Checked);
        public List<object> GetCheckedValues() => GetCheckedItems().Select(i => i.Value).ToList();
        void OnItemChanged(object sender, EventArgs e) { if (updateLock == 0) ItemCheckStateChanged?.Invoke(sender, e); }
        void Changed() { if (updateLock == 0) CollectionChanged?.Invoke(this, new CollectionChangeEventArgs(CollectionChangeAction.Refresh, null)); }
        protected override void OnInsertComplete(int index, object value) => Changed();
        protected override void OnRemoveComplete(int index, object value) => Changed();
        protected override void OnClearComplete() => Changed();
        public new IEnumerator<CheckedListBoxItem> GetEnumerator() => InnerList.Cast<CheckedListBoxItem>().GetEnumerator();
    }

    public class ItemCheckEventArgs : EventArgs
    {
        public ItemCheckEventArgs(int index, CheckState state) { Index = index; State = state; }
        public int Index { get; }
        public CheckState State { get; }
    }
    public delegate void ItemCheckEventHandler(object sender, ItemCheckEventArgs e);

    public class ItemCheckingEventArgs : CancelEventArgs
    {
        public ItemCheckingEventArgs(int index, CheckState newValue, CheckState oldValue) { Index = index; NewValue = newValue; OldValue = oldValue; }
        public int Index { get; }
        public CheckState NewValue { get; set; }
        public CheckState OldValue { get; }
    }
    public delegate void ItemCheckingEventHandler(object sender, ItemCheckingEventArgs e);

    /// <summary>An item of a radio group: a value and its caption.</summary>
    public class RadioGroupItem
    {
        public RadioGroupItem() { }
        public RadioGroupItem(object value, string description) { Value = value; Description = description; }
        public RadioGroupItem(object value, string description, bool enabled) : this(value, description) { Enabled = enabled; }
        public RadioGroupItem(object value, string description, bool enabled, object tag) : this(value, description, enabled) { Tag = tag; }
        public object Value { get; set; }
        public string Description { get; set; }
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        public object Tag { get; set; }
    }

    public class RadioGroupItemCollection : CollectionBase, IEnumerable<RadioGroupItem>
    {
        public event CollectionChangeEventHandler CollectionChanged;
        public RadioGroupItem this[int index] => (RadioGroupItem)List[index];
        public int Add(RadioGroupItem item) => List.Add(item);
        public void AddRange(RadioGroupItem[] items) { foreach (var i in items) Add(i); }
        public int IndexOf(RadioGroupItem item) => List.IndexOf(item);
        public int GetItemIndexByValue(object value) { for (int i = 0; i < Count; i++) if (Equals(this[i].Value, value)) return i; return -1; }
        protected override void OnInsertComplete(int index, object value) => CollectionChanged?.Invoke(this, new CollectionChangeEventArgs(CollectionChangeAction.Add, value));
        protected override void OnClearComplete() => CollectionChanged?.Invoke(this, new CollectionChangeEventArgs(CollectionChangeAction.Refresh, null));
        public new IEnumerator<RadioGroupItem> GetEnumerator() => InnerList.Cast<RadioGroupItem>().GetEnumerator();
    }

    public class ImageListBoxItem : CheckedListBoxItem
    {
        public ImageListBoxItem() { }
        public ImageListBoxItem(object value) : base(value) { }
        public ImageListBoxItem(object value, int imageIndex) : base(value) { ImageIndex = imageIndex; }
        public ImageListBoxItem(object value, string description, int imageIndex) : base(value, description) { ImageIndex = imageIndex; }
        public int ImageIndex { get; set; } = -1;
    }
}
