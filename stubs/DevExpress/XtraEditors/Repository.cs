// Stand-in for DevExpress.XtraEditors.Repository (control suite 22.2): the repository items that hold an
// editor's settings and events. An editor's Properties is its item; a grid column's ColumnEdit uses an item
// to turn cell values into display text and to choose the cell editor.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>The settings and events of one kind of editor.</summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        bool readOnly;
        int updateLock;

        public RepositoryItem() { }

        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;
        public event CustomDisplayTextEventHandler CustomDisplayText;
        public event ConvertEditValueEventHandler FormatEditValue;
        public event ConvertEditValueEventHandler ParseEditValue;
        public event EventHandler Modified;
        public event EventHandler Click;
        public event EventHandler DoubleClick;
        public event KeyEventHandler KeyDown;
        public event KeyEventHandler KeyUp;
        public event KeyPressEventHandler KeyPress;
        public event MouseEventHandler MouseDown;
        public event MouseEventHandler MouseUp;
        public event EventHandler Enter;
        public event EventHandler Leave;
        public event CancelEventHandler Validating;
        public event InvalidValueExceptionEventHandler InvalidValue;
        internal event EventHandler PropertiesChanged;

        public string Name { get; set; }
        public object Tag { get; set; }
        public virtual string EditorTypeName => GetType().Name.Replace("RepositoryItem", string.Empty);
        public bool ReadOnly { get => readOnly; set { readOnly = value; OnPropertiesChanged(); } }
        public bool Enabled { get; set; } = true;
        public bool AutoHeight { get; set; } = true;
        public bool AllowFocused { get; set; } = true;
        public DefaultBoolean AllowHtmlDraw { get; set; }
        public bool AllowMouseWheel { get; set; } = true;
        public bool UseReadOnlyAppearance { get; set; } = true;
        public bool UseDisabledStatePainter { get; set; } = true;
        public BorderStyles BorderStyle { get; set; }
        public AccessibleRole AccessibleRole { get; set; }
        public string AccessibleName { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public AppearanceObject AppearanceFocused { get; } = new AppearanceObject();
        public AppearanceObject AppearanceReadOnly { get; } = new AppearanceObject();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel(null);
        public ExportMode ExportMode { get; set; }
        public string NullValuePrompt { get; set; }
        public string NullText { get; set; } = string.Empty;
        public ToolTipController ToolTipController { get; set; }
        public bool UseSystemPasswordChar { get; set; }
        public EditValueChangedFiringMode EditValueChangedFiringMode { get; set; }
        public DefaultBoolean AllowGlyphSkinning { get; set; }
        public bool BeepOnError { get; set; }
        public bool UseMaskAsDisplayFormat { get; set; }
        public Padding Padding { get; set; }
        public bool NullValuePromptShowForEmptyValue { get; set; }
        public ShowNullValuePromptOptions ShowNullValuePrompt { get; set; }
        public bool ShowNullValuePromptWhenFocused { get; set; }
        public int ImeMode { get; set; }
        public virtual object NullValue => null;
        public bool IsLoading => updateLock > 0;
        public BaseEdit OwnerEdit { get; internal set; }

        public virtual void BeginInit() => updateLock++;
        public virtual void EndInit() { if (updateLock > 0) updateLock--; OnPropertiesChanged(); }
        public void BeginUpdate() => updateLock++;
        public virtual void EndUpdate() { if (updateLock > 0) updateLock--; OnPropertiesChanged(); }
        public void CancelUpdate() { if (updateLock > 0) updateLock--; }
        protected void OnPropertiesChanged() { if (updateLock == 0) PropertiesChanged?.Invoke(this, EventArgs.Empty); }

        /// <summary>The text shown for a value: formatted by DisplayFormat, then by CustomDisplayText handlers.</summary>
        public virtual string GetDisplayText(object editValue) => GetDisplayText(DisplayFormat, editValue);
        public virtual string GetDisplayText(FormatInfo format, object editValue)
        {
            var text = RaiseCustomDisplayText(OwnerEdit ?? (object)this, editValue, FormatValue(format, editValue));
            return AllowHtmlDraw == DefaultBoolean.True ? Markup.ToPlainText(text) : text;
        }
        protected virtual string FormatValue(FormatInfo format, object value)
        {
            if (value == null || value is DBNull) return NullTextForDisplay;
            if (format != null && !format.IsEmpty) return format.GetDisplayText(value);
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }
        internal virtual string NullTextForDisplay => string.Empty;

        internal string RaiseCustomDisplayText(object sender, object value, string text)
        {
            if (CustomDisplayText == null) return text;
            var args = new CustomDisplayTextEventArgs(value, text);
            CustomDisplayText(sender, args);
            return args.DisplayText;
        }

        /// <summary>Makes an editor that uses this item (the grid's cell editor, a stand-alone editor).</summary>
        public virtual BaseEdit CreateEditor()
        {
            var registered = DevExpress.XtraEditors.Registrator.EditorRegistrationInfo.Default.Editors[EditorTypeName];
            var editor = registered != null && typeof(BaseEdit).IsAssignableFrom(registered.EditorType) ? (BaseEdit)Activator.CreateInstance(registered.EditorType) : CreateEditorInstance();
            editor.AssignProperties(this);
            return editor;
        }
        protected virtual BaseEdit CreateEditorInstance() => new TextEdit();

        public virtual void Assign(RepositoryItem item)
        {
            if (item == null) return;
            readOnly = item.readOnly; Enabled = item.Enabled; AutoHeight = item.AutoHeight; BorderStyle = item.BorderStyle; AllowFocused = item.AllowFocused;
            NullValuePrompt = item.NullValuePrompt; Tag = item.Tag;
            DisplayFormat.Assign(item.DisplayFormat); EditFormat.Assign(item.EditFormat); Appearance.Assign(item.Appearance);
            EditValueChanged = item.EditValueChanged; EditValueChanging = item.EditValueChanging; CustomDisplayText = item.CustomDisplayText;
            Modified = item.Modified; Click = item.Click; DoubleClick = item.DoubleClick; KeyDown = item.KeyDown; KeyUp = item.KeyUp; KeyPress = item.KeyPress;
            Validating = item.Validating; FormatEditValue = item.FormatEditValue; ParseEditValue = item.ParseEditValue;
        }
        public virtual RepositoryItem Clone()
        {
            var copy = (RepositoryItem)Activator.CreateInstance(GetType());
            copy.Assign(this);
            return copy;
        }

        internal void RaiseEditValueChanged(object sender, EventArgs e) => EditValueChanged?.Invoke(sender, e);
        internal bool RaiseEditValueChanging(object sender, ChangingEventArgs e) { EditValueChanging?.Invoke(sender, e); return !e.Cancel; }
        internal void RaiseModified(object sender) => Modified?.Invoke(sender, EventArgs.Empty);
        internal void RaiseClick(object sender, EventArgs e) => Click?.Invoke(sender, e);
        internal void RaiseDoubleClick(object sender, EventArgs e) => DoubleClick?.Invoke(sender, e);
        internal void RaiseKeyDown(object sender, KeyEventArgs e) => KeyDown?.Invoke(sender, e);
        internal void RaiseKeyUp(object sender, KeyEventArgs e) => KeyUp?.Invoke(sender, e);
        internal void RaiseKeyPress(object sender, KeyPressEventArgs e) => KeyPress?.Invoke(sender, e);
        internal void RaiseMouseDown(object sender, MouseEventArgs e) => MouseDown?.Invoke(sender, e);
        internal void RaiseMouseUp(object sender, MouseEventArgs e) => MouseUp?.Invoke(sender, e);
        internal void RaiseEnter(object sender, EventArgs e) => Enter?.Invoke(sender, e);
        internal void RaiseLeave(object sender, EventArgs e) => Leave?.Invoke(sender, e);
        internal void RaiseValidating(object sender, CancelEventArgs e) => Validating?.Invoke(sender, e);
        internal void RaiseInvalidValue(object sender, InvalidValueExceptionEventArgs e) => InvalidValue?.Invoke(sender, e);
        internal object RaiseFormatEditValue(object sender, object value)
        {
            if (FormatEditValue == null) return value;
            var args = new ConvertEditValueEventArgs(value); FormatEditValue(sender, args); return args.Value;
        }
        internal object RaiseParseEditValue(object sender, object value)
        {
            if (ParseEditValue == null) return value;
            var args = new ConvertEditValueEventArgs(value); ParseEditValue(sender, args); return args.Value;
        }
    }

    public enum ExportMode { Default, Value, DisplayText }

    public class RepositoryItemCollection : CollectionBase, IEnumerable<RepositoryItem>
    {
        public RepositoryItem this[int index] => (RepositoryItem)List[index];
        public RepositoryItem this[string name] => InnerList.Cast<RepositoryItem>().FirstOrDefault(i => i.Name == name);
        public int Add(RepositoryItem item) => Contains(item) ? IndexOf(item) : List.Add(item);
        /// <summary>
        /// In this stub the editor type name is ignored and a RepositoryItemTextEdit is always
        /// created and added. In DevExpress, the name selects a registered editor, so
        /// "ComboBoxEdit" gives a RepositoryItemComboBox.
        /// </summary>
        public RepositoryItem Add(string editorTypeName) { var item = new RepositoryItemTextEdit(); Add(item); return item; }
        public void AddRange(RepositoryItem[] items) { foreach (var i in items) Add(i); }
        public void Remove(RepositoryItem item) => List.Remove(item);
        public bool Contains(RepositoryItem item) => List.Contains(item);
        public int IndexOf(RepositoryItem item) => List.IndexOf(item);
        public new IEnumerator<RepositoryItem> GetEnumerator() => InnerList.Cast<RepositoryItem>().GetEnumerator();
    }

    /// <summary>A component that holds repository items shared by several controls.</summary>
    public class PersistentRepository : Component
    {
        public PersistentRepository() { }
        public PersistentRepository(IContainer container) : this() { container?.Add(this); }
        public RepositoryItemCollection Items { get; } = new RepositoryItemCollection();
    }

    public class EditRepository : PersistentRepository { }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        public event EventHandler Spin;
        public MaskProperties Mask { get; } = new MaskProperties();
        public DevExpress.Data.Mask.Internal.MaskSettings MaskSettings { get; } = new DevExpress.Data.Mask.Internal.MaskSettings();
        public int MaxLength { get; set; }
        public char PasswordChar { get; set; }
        public CharacterCasing CharacterCasing { get; set; }
        public AdvancedModeOptions AdvancedModeOptions { get; } = new AdvancedModeOptions();
        public bool HideSelection { get; set; } = true;
        public bool ValidateOnEnterKey { get; set; }
        public DefaultBoolean AllowNullInput { get; set; }
        public int EditValueChangedDelay { get; set; }
        public bool AutoComplete { get; set; }
        public DefaultBoolean UseAdvancedMode { get; set; }
        public HorzAlignment TextAlignment { get; set; }
        public ContextImageAlignment ContextImageAlignment { get; set; }
        public ContextImageOptions ContextImageOptions { get; } = new ContextImageOptions();
        public ContextButtonCollection ContextButtons { get; } = new ContextButtonCollection();
        public ContextButtonOptions ContextButtonOptions { get; } = new ContextButtonOptions();
        public bool ShowContextImage { get; set; }
        internal override string NullTextForDisplay => NullText ?? string.Empty;
        protected override BaseEdit CreateEditorInstance() => new TextEdit();
        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            if (item is RepositoryItemTextEdit t) { MaxLength = t.MaxLength; PasswordChar = t.PasswordChar; UseSystemPasswordChar = t.UseSystemPasswordChar; NullText = t.NullText; CharacterCasing = t.CharacterCasing; Mask.Assign(t.Mask); }
        }
    }

    public class ContextImageOptions : ImageOptions { public new ContextImageAlignment Alignment { get; set; } }
    public class AdvancedModeOptions { public Color SelectionColor { get; set; } public DefaultBoolean AllowSelectionAnimation { get; set; } public DefaultBoolean AllowCaretAnimation { get; set; } public string Label { get; set; } }
    public class ContextButtonOptions { public bool AllowHtmlText { get; set; } }
    public class ContextButtonCollection : List<object> { public new void Add(object button) => base.Add(button); }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        EditorButton defaultButton;
        public RepositoryItemButtonEdit() { Buttons.Add(defaultButton = CreateDefaultButton()); }
        protected virtual EditorButton CreateDefaultButton() => new EditorButton();

        /// <summary>A designer that initializes the item lists its buttons itself: the default one then goes.</summary>
        public override void BeginInit()
        {
            base.BeginInit();
            if (Buttons.Count == 1 && Buttons[0] == defaultButton) Buttons.Clear();
            defaultButton = null;
        }
        public event ButtonPressedEventHandler ButtonClick;
        public event ButtonPressedEventHandler ButtonPressed;
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public TextEditStyles TextEditStyle { get; set; }
        public BorderStyles ButtonsBorderStyle { get; set; }
        public BorderStyles ButtonsStyle { get; set; }
        protected override BaseEdit CreateEditorInstance() => new ButtonEdit();
        internal void RaiseButtonClick(object sender, ButtonPressedEventArgs e) => ButtonClick?.Invoke(sender, e);
        internal void RaiseButtonPressed(object sender, ButtonPressedEventArgs e) => ButtonPressed?.Invoke(sender, e);
        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            if (item is RepositoryItemButtonEdit b)
            {
                Buttons.Clear(); foreach (EditorButton button in b.Buttons) Buttons.Add(button);
                TextEditStyle = b.TextEditStyle; ButtonClick = b.ButtonClick; ButtonPressed = b.ButtonPressed;
            }
        }
    }
    public enum ButtonsStyle { Default, Flat, HotFlat, UltraFlat, Style3D, Office2003 }

    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        protected override EditorButton CreateDefaultButton() => new EditorButton(ButtonPredefines.Combo);
        public event CancelEventHandler QueryPopUp;
        public event EventHandler Popup;
        public event CloseUpEventHandler CloseUp;
        public event ClosedEventHandler Closed;
        public event CancelEventHandler QueryCloseUp;
        public bool PopupSizeable { get; set; } = true;
        public Size PopupFormSize { get; set; }
        public Size PopupFormMinSize { get; set; }
        public bool ShowPopupShadow { get; set; }
        public bool ShowPopupCloseButton { get; set; }
        public ShowDropDown ShowDropDown { get; set; }
        public bool CloseOnOuterMouseClick { get; set; } = true;
        public bool ImmediatePopup { get; set; }
        public DefaultBoolean AllowDropDownWhenReadOnly { get; set; }
        public PopupBorderStyles PopupBorderStyle { get; set; }
        public AppearanceObject AppearanceDropDown { get; } = new AppearanceObject();
        public int ActionButtonIndex { get; set; }
        public KeyShortcut CloseUpKey { get; set; } = KeyShortcut.Empty;
        internal bool RaiseQueryPopUp(object sender) { var args = new CancelEventArgs(); QueryPopUp?.Invoke(sender, args); return !args.Cancel; }
        internal void RaisePopup(object sender) => Popup?.Invoke(sender, EventArgs.Empty);
        internal void RaiseCloseUp(object sender, CloseUpEventArgs e) => CloseUp?.Invoke(sender, e);
        internal void RaiseClosed(object sender, ClosedEventArgs e) => Closed?.Invoke(sender, e);
        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            if (item is RepositoryItemPopupBase p) { QueryPopUp = p.QueryPopUp; Popup = p.Popup; CloseUp = p.CloseUp; Closed = p.Closed; }
        }
    }
    public enum PopupBorderStyles { Default, NoBorder, Simple, Flat, Style3D }

    /// <summary>A combo box: Items with free text or a fixed choice.</summary>
    public class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        public event EventHandler SelectedIndexChanged;
        public event EventHandler SelectedValueChanged;
        public event ProcessNewValueEventHandler ProcessNewValue;
        public event ListBoxDrawItemEventHandler DrawItem;
        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
        public int DropDownRows { get; set; } = 7;
        public int DropDownItemHeight { get; set; }
        public object HtmlImages { get; set; }
        public bool Sorted { get; set; }
        public bool CycleOnDblClick { get; set; } = true;
        public bool UseCtrlScroll { get; set; }
        public HighlightStyle HighlightedItemStyle { get; set; }
        public bool HotTrackItems { get; set; }
        public AppearanceObject AppearanceItemSelected { get; } = new AppearanceObject();
        public AppearanceObject AppearanceItemHighlight { get; } = new AppearanceObject();
        public AppearanceObject AppearanceItemDisabled { get; } = new AppearanceObject();
        protected override BaseEdit CreateEditorInstance() => new ComboBoxEdit();
        internal void RaiseSelectedIndexChanged(object sender) { SelectedIndexChanged?.Invoke(sender, EventArgs.Empty); SelectedValueChanged?.Invoke(sender, EventArgs.Empty); }
        internal bool RaiseProcessNewValue(object sender, ProcessNewValueEventArgs e) { ProcessNewValue?.Invoke(sender, e); return e.Handled; }
        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            if (item is RepositoryItemComboBox c) { Items.Clear(); foreach (var i in c.Items) Items.Add(i); SelectedIndexChanged = c.SelectedIndexChanged; }
        }
    }

    public delegate void ListBoxDrawItemEventHandler(object sender, ListBoxDrawItemEventArgs e);
    public class ListBoxDrawItemEventArgs : EventArgs
    {
        public ListBoxDrawItemEventArgs(DevExpress.Utils.Drawing.GraphicsCache cache, AppearanceObject appearance, Rectangle bounds, object item, int index, DrawItemState state)
        { Cache = cache; Appearance = appearance; Bounds = bounds; Item = item; Index = index; State = state; }
        public DevExpress.Utils.Drawing.GraphicsCache Cache { get; }
        public Graphics Graphics => Cache.Graphics;
        public AppearanceObject Appearance { get; }
        public Rectangle Bounds { get; }
        public object Item { get; }
        public int Index { get; }
        public DrawItemState State { get; }
        public bool Handled { get; set; }
        public bool AllowDrawSkinBackground { get; set; }
        /// <summary>
        /// In this stub DefaultDraw has an empty body and draws nothing. In DevExpress it paints
        /// the item with the default look, so a DrawItem handler that calls it and then sets
        /// Handled gets no item drawn here.
        /// </summary>
        public void DefaultDraw() { }
    }

    public class RepositoryItemMRUEdit : RepositoryItemComboBox { }

    /// <summary>An image combo box: items with description, value and image; the value is the edit value.</summary>
    public class RepositoryItemImageComboBox : RepositoryItemComboBox
    {
        public new ImageComboBoxItemCollection Items { get; } = new ImageComboBoxItemCollection();
        public object SmallImages { get; set; }
        public object LargeImages { get; set; }
        public HorzAlignment GlyphAlignment { get; set; }
        public bool ShowDropDownImages { get; set; }
        protected override BaseEdit CreateEditorInstance() => new ImageComboBoxEdit();
        protected override string FormatValue(FormatInfo format, object value)
        {
            var item = Items.GetItem(value);
            return item != null ? item.Description : base.FormatValue(format, value);
        }
        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            if (item is RepositoryItemImageComboBox c) { Items.Clear(); foreach (ImageComboBoxItem i in c.Items) Items.Add(i); SmallImages = c.SmallImages; LargeImages = c.LargeImages; GlyphAlignment = c.GlyphAlignment; }
        }
    }

}

namespace DevExpress.Data.Mask.Internal
{
    /// <summary>Named mask settings of a text editor ("mask", "MaskManagerType", ...).</summary>
    public class MaskSettings
    {
        readonly Dictionary<string, object> values = new Dictionary<string, object>();
        public void Set(string name, object value) => values[name] = value;
        public object Get(string name) => values.TryGetValue(name, out var v) ? v : null;
        public T Get<T>(string name) => values.TryGetValue(name, out var v) && v is T t ? t : default(T);
        public string MaskExpression { get => Get("mask") as string; set => Set("mask", value); }
    }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple, Custom, TimeSpan }
    public enum AutoCompleteType { Default, None, Strong, Optimistic }
    public class MaskProperties
    {
        public MaskType MaskType { get; set; }
        public string EditMask { get; set; } = string.Empty;
        public bool UseMaskAsDisplayFormat { get; set; }
        public bool BeepOnError { get; set; }
        public AutoCompleteType AutoComplete { get; set; }
        public bool ShowPlaceHolders { get; set; } = true;
        public bool SaveLiteral { get; set; } = true;
        public bool IgnoreMaskBlank { get; set; } = true;
        public char PlaceHolder { get; set; } = '_';
        public System.Globalization.CultureInfo Culture { get; set; }
        /// <summary>
        /// In this stub a RegEx mask gets a RegExpMaskManager, and every other mask type gets the
        /// plain MaskManager. In DevExpress the manager matches the mask type, for example a
        /// numeric or date-time manager.
        /// </summary>
        public DevExpress.Data.Mask.MaskManager CreateDefaultMaskManager() => MaskType == MaskType.RegEx ? new DevExpress.Data.Mask.RegExpMaskManager() : new DevExpress.Data.Mask.MaskManager();
        /// <summary>
        /// In this stub Assign copies only MaskType, EditMask and UseMaskAsDisplayFormat.
        /// DevExpress copies all mask settings. Here a copied mask keeps its own Culture,
        /// PlaceHolder, BeepOnError, AutoComplete, ShowPlaceHolders, SaveLiteral and
        /// IgnoreMaskBlank.
        /// </summary>
        public void Assign(MaskProperties other) { MaskType = other.MaskType; EditMask = other.EditMask; UseMaskAsDisplayFormat = other.UseMaskAsDisplayFormat; }

        /// <summary>Whether the text is allowed by a regular-expression mask (any text without one).</summary>
        internal bool Accepts(string text)
        {
            if (MaskType != MaskType.RegEx || string.IsNullOrEmpty(EditMask) || string.IsNullOrEmpty(text)) return true;
            try { return System.Text.RegularExpressions.Regex.IsMatch(text, "^(?:" + EditMask + ")$"); } catch (ArgumentException) { return true; }
        }
    }
}
