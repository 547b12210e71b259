// Stand-in for the list-based editors of DevExpress.XtraEditors (control suite 22.2): ComboBoxEdit,
// ImageComboBoxEdit, LookUpEdit, GridLookUpEdit, SearchLookUpEdit and CheckedComboBoxEdit, on a ComboBox
// (and a drop-down CheckedListBox). A look-up shows its data source's rows by DisplayMember and its
// EditValue is the ValueMember of the chosen row.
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
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Popup;
using ItemCheckEventArgs = DevExpress.XtraEditors.Controls.ItemCheckEventArgs;
using ItemCheckEventHandler = DevExpress.XtraEditors.Controls.ItemCheckEventHandler;

namespace DevExpress.XtraEditors
{
    /// <summary>The shared part of the editors shown as a System.Windows.Forms combo box.</summary>
    public abstract class ComboBoxEditBase : PopupBaseEdit
    {
        protected ComboBox Combo => (ComboBox)InnerControl;

        protected override Control CreateInnerControl()
        {
            // Here the editor is a System.Windows.Forms ComboBox, and its list is the native
            // drop-down. In the control suite, ComboBoxEdit and its descendants are text editors
            // that open their own popup window, drawn by the suite.
            var combo = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, IntegralHeight = false, DrawMode = DrawMode.OwnerDrawFixed };
            combo.DrawItem += (s, e) => DrawComboItem(e);
            combo.SelectedIndexChanged += (s, e) =>
            {
                if (UpdatingInner) return;
                if (combo.SelectedIndex >= 0) OnUserValue(ItemValue(combo.SelectedIndex));
                OnSelectedIndexChangedCore();
            };
            combo.TextUpdate += (s, e) => { if (!UpdatingInner && combo.DropDownStyle == ComboBoxStyle.DropDown) OnUserTypedText(combo.Text); };
            combo.DropDown += (s, e) => { if (!IsPopupOpen) ShowPopup(); };
            combo.DropDownClosed += (s, e) => ClosePopup();
            return combo;
        }

        /// <summary>
        /// The native combo box draws its own arrow, so the Combo and DropDown buttons are hidden
        /// here. In the suite these are ordinary editor buttons, and the editor draws them itself.
        /// </summary>
        protected override bool ShowsButton(EditorButton button) => base.ShowsButton(button) && button.Kind != ButtonPredefines.Combo && button.Kind != ButtonPredefines.DropDown;
        protected override void ShowPopupCore() { if (!Combo.DroppedDown) Combo.DroppedDown = true; }
        protected override void ClosePopupCore(CloseUpEventArgs args) { if (Combo.DroppedDown) Combo.DroppedDown = false; }

        /// <summary>The items shown, as display texts.</summary>
        protected abstract IList<string> ItemTexts();
        /// <summary>The edit value of the item at the index.</summary>
        protected abstract object ItemValue(int index);
        /// <summary>The index of the item whose value is the edit value, or -1.</summary>
        protected abstract int IndexOfValue(object value);
        protected virtual void OnSelectedIndexChangedCore() { }
        protected virtual void OnUserTypedText(string text) => OnUserValue(text);
        protected virtual Image ItemImage(int index) => null;
        protected virtual bool AllowsTyping => false;

        protected void ReloadItems()
        {
            var combo = Combo;
            combo.BeginUpdate();
            try
            {
                combo.Items.Clear();
                foreach (var text in ItemTexts()) combo.Items.Add(text ?? string.Empty);
            }
            finally { combo.EndUpdate(); }
            UpdateInnerControl();
        }

        protected override void UpdateInnerControlCore()
        {
            var combo = Combo;
            var p = Properties;
            combo.DropDownStyle = AllowsTyping && p.TextEditStyle == TextEditStyles.Standard ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
            combo.Enabled = Enabled && !(p.ReadOnly && p.AllowDropDownWhenReadOnly != DefaultBoolean.True);
            var index = IndexOfValue(EditValue);
            if (combo.SelectedIndex != index) combo.SelectedIndex = index < combo.Items.Count ? index : -1;
            if (index < 0 && combo.DropDownStyle == ComboBoxStyle.DropDown) combo.Text = EditValue == null ? string.Empty : DisplayText;
        }

        void DrawComboItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index < 0)
            {
                // The closed box with no item chosen shows the null text.
                var nullText = (Properties as RepositoryItemTextEdit)?.NullText;
                if (!string.IsNullOrEmpty(nullText) && EditValue == null) TextRenderer.DrawText(e.Graphics, nullText, e.Font, e.Bounds, SystemColors.GrayText, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
                return;
            }
            var x = e.Bounds.X;
            var image = ItemImage(e.Index);
            if (image != null) { e.Graphics.DrawImage(image, new Rectangle(x + 1, e.Bounds.Y + (e.Bounds.Height - 16) / 2, 16, 16)); x += 19; }
            var text = Combo.Items[e.Index]?.ToString();
            TextRenderer.DrawText(e.Graphics, text, e.Font, new Rectangle(x, e.Bounds.Y, e.Bounds.Right - x, e.Bounds.Height), e.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
            e.DrawFocusRectangle();
        }

        public int SelectedIndex
        {
            get => IndexOfValue(EditValue);
            set { if (value >= 0 && value < ItemTexts().Count) EditValue = ItemValue(value); else EditValue = null; }
        }
        public int ItemIndex { get => SelectedIndex; set => SelectedIndex = value; }
    }

    /// <summary>A combo box of Properties.Items; the edit value is the chosen item (or the typed text).</summary>
    public class ComboBoxEdit : ComboBoxEditBase
    {
        public ComboBoxEdit() { Properties.Items.CollectionChanged += (s, e) => ReloadItems(); }
        public new RepositoryItemComboBox Properties => (RepositoryItemComboBox)base.Properties;
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemComboBox();

        public event EventHandler SelectedIndexChanged { add => Properties.SelectedIndexChanged += value; remove => Properties.SelectedIndexChanged -= value; }
        public event EventHandler SelectedValueChanged { add => Properties.SelectedValueChanged += value; remove => Properties.SelectedValueChanged -= value; }
        public event ProcessNewValueEventHandler ProcessNewValue { add => Properties.ProcessNewValue += value; remove => Properties.ProcessNewValue -= value; }
        public event ListBoxDrawItemEventHandler DrawItem { add => Properties.DrawItem += value; remove => Properties.DrawItem -= value; }

        protected override bool AllowsTyping => true;
        protected override IList<string> ItemTexts() => Properties.Items.Cast<object>().Select(i => Properties.GetDisplayText(i)).ToList();
        protected override object ItemValue(int index) => Properties.Items[index];
        protected override int IndexOfValue(object value) => value == null ? -1 : Properties.Items.IndexOf(value) is int i && i >= 0 ? i : Properties.Items.Cast<object>().ToList().FindIndex(x => Equals(Convert.ToString(x), Convert.ToString(value)));
        int lastIndex = -1;
        // The chosen item changes with the edit value, whether the user picks it or code sets it.
        protected override void OnEditValueChanged() { base.OnEditValueChanged(); if (SelectedIndex != lastIndex) { lastIndex = SelectedIndex; Properties.RaiseSelectedIndexChanged(this); } }

        protected override void OnUserTypedText(string text)
        {
            var index = IndexOfValue(text);
            if (index >= 0) { OnUserValue(ItemValue(index)); return; }
            OnUserValue(text);
        }

        protected override void OnValidating(CancelEventArgs e)
        {
            if (EditValue is string s && IndexOfValue(s) < 0 && !string.IsNullOrEmpty(s)) Properties.RaiseProcessNewValue(this, new ProcessNewValueEventArgs(s));
            base.OnValidating(e);
        }

        public object SelectedItem { get => SelectedIndex >= 0 ? Properties.Items[SelectedIndex] : null; set => EditValue = value; }
    }

    /// <summary>A combo box of ImageComboBoxItems; the edit value is the chosen item's Value.</summary>
    public class ImageComboBoxEdit : ComboBoxEdit
    {
        public ImageComboBoxEdit() { Properties.Items.CollectionChanged += (s, e) => ReloadItems(); }
        public new RepositoryItemImageComboBox Properties => (RepositoryItemImageComboBox)base.Properties;
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemImageComboBox();
        protected override bool AllowsTyping => false;
        protected override IList<string> ItemTexts() => Properties.Items.Cast<ImageComboBoxItem>().Select(i => i.Description).ToList();
        protected override object ItemValue(int index) => Properties.Items[index].Value;
        protected override int IndexOfValue(object value) => Properties.Items.IndexOf(value);
        protected override Image ItemImage(int index) => ImageCollection.GetImageListImage(Properties.SmallImages, Properties.Items[index].ImageIndex);
        public new ImageComboBoxItem SelectedItem { get => SelectedIndex >= 0 ? Properties.Items[SelectedIndex] : null; set => EditValue = value?.Value; }
    }

    /// <summary>
    /// This MRUEdit is a plain ComboBoxEdit: values the user types are never added to its items.
    /// The suite's MRU editor keeps the values most recently entered in its list.
    /// </summary>
    public class MRUEdit : ComboBoxEdit
    {
        public new RepositoryItemMRUEdit Properties => (RepositoryItemMRUEdit)base.Properties;
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemMRUEdit();
    }

    /// <summary>The shared part of the look-up editors: a data source shown by DisplayMember, valued by ValueMember.</summary>
    public class LookUpEditBase : ComboBoxEditBase
    {
        public LookUpEditBase() { Properties.DataChanged += (s, e) => ReloadItems(); }
        public new RepositoryItemLookUpEditBase Properties => (RepositoryItemLookUpEditBase)base.Properties;
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemLookUpEditBase();
        /// <summary>
        /// The list shows only each row's DisplayMember text, in a single column. The suite's
        /// LookUpEdit popup shows the columns of Properties.Columns instead, with a header row when
        /// ShowHeader is set.
        /// </summary>
        protected override IList<string> ItemTexts() => Properties.Rows.Select(r => Properties.GetDisplayTextOfRow(r)).ToList();
        protected override object ItemValue(int index) => Properties.GetKeyOfRow(Properties.Rows[index]);
        protected override int IndexOfValue(object value) => Properties.IndexOfKey(value);
        protected override void OnSelectedIndexChangedCore() { }
        // The list opens on the data source's rows as they are now, not as they were when it was set.
        protected override void ShowPopupCore() { Properties.ForceInitialize(); base.ShowPopupCore(); }

        // A look-up that allows null input is cleared with Ctrl+Delete or Ctrl+0.
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled || Properties.AllowNullInput == DefaultBoolean.False || (e.KeyData != (Keys.Control | Keys.Delete) && e.KeyData != (Keys.Control | Keys.D0))) return;
            OnUserValue(null);
            e.Handled = true;
        }

        /// <summary>The data source row of the current value, or null.</summary>
        public object GetSelectedDataRow() => Properties.GetDataSourceRowByKeyValue(EditValue);
        public object GetColumnValue(string fieldName) { var row = GetSelectedDataRow(); return row == null ? null : Properties.GetRowValue(row, fieldName); }
        public object GetColumnValue(LookUpColumnInfo column) => GetColumnValue(column.FieldName);
        public string GetDisplayText(object value) => Properties.GetDisplayText(value);
        public void RefreshEditValue() => ReloadItems();
        public object ItemIndexValue => EditValue;
    }

    public class LookUpEdit : LookUpEditBase
    {
        public new RepositoryItemLookUpEdit Properties => (RepositoryItemLookUpEdit)base.Properties;
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemLookUpEdit();
        public new int ItemIndex { get => SelectedIndex; set => SelectedIndex = value; }
        public event EventHandler ListChanged { add => Properties.DataChanged += value; remove => Properties.DataChanged -= value; }
        public event LookUpCustomDrawCellEventHandler CustomDrawCell { add => Properties.CustomDrawCellInternal += value; remove => Properties.CustomDrawCellInternal -= value; }
    }

    public class GridLookUpEditBase : LookUpEditBase
    {
        public new RepositoryItemGridLookUpEditBase Properties => (RepositoryItemGridLookUpEditBase)base.Properties;
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemGridLookUpEditBase();
    }

    public class GridLookUpEdit : GridLookUpEditBase
    {
        public new RepositoryItemGridLookUpEdit Properties => (RepositoryItemGridLookUpEdit)base.Properties;
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemGridLookUpEdit();
    }

    public class SearchLookUpEdit : GridLookUpEditBase
    {
        public new RepositoryItemSearchLookUpEdit Properties => (RepositoryItemSearchLookUpEdit)base.Properties;
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemSearchLookUpEdit();
    }

    /// <summary>
    /// A drop-down list of check boxes; the edit value lists the checked items' values separated by
    /// SeparatorChar (", " in the text), or is a list of them when EditValueType is List.
    /// </summary>
    public class CheckedComboBoxEdit : PopupBaseEdit
    {
        ToolStripDropDown dropDown;
        CheckedListBox list;

        public CheckedComboBoxEdit()
        {
            Properties.Items.CollectionChanged += (s, e) => UpdateInnerControl();
            Properties.DataChanged += (s, e) => Properties.LoadItemsFromDataSource();
            if (MaskBox != null) MaskBox.ReadOnly = true;
        }
        public new RepositoryItemCheckedComboBoxEdit Properties => (RepositoryItemCheckedComboBoxEdit)base.Properties;
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemCheckedComboBoxEdit();

        public event ItemCheckEventHandler ItemCheck { add => Properties.ItemCheck += value; remove => Properties.ItemCheck -= value; }

        protected override object NormalizeEditValue(object value) => value is DBNull ? null : value;

        protected override void UpdateInnerControlCore()
        {
            Properties.CheckItemsFromValue(EditValue);
            base.UpdateInnerControlCore();
            if (MaskBox != null) { MaskBox.ReadOnly = true; MaskBox.Text = Properties.GetDisplayText(EditValue); }
        }
        protected override void OnUserText(string text) { }

        /// <summary>Sets the value and checks the items it names.</summary>
        public void SetEditValue(object value) => EditValue = value;
        public void CheckAll() { foreach (CheckedListBoxItem i in Properties.Items) i.CheckState = CheckState.Checked; OnUserValue(Properties.ValueFromCheckedItems()); }
        public void UnCheckAll() { foreach (CheckedListBoxItem i in Properties.Items) i.CheckState = CheckState.Unchecked; OnUserValue(Properties.ValueFromCheckedItems()); }
        public void RefreshEditValue() => OnUserValue(Properties.ValueFromCheckedItems());

        protected override void ShowPopupCore()
        {
            list = new CheckedListBox { CheckOnClick = true, BorderStyle = System.Windows.Forms.BorderStyle.None, IntegralHeight = false };
            foreach (CheckedListBoxItem item in Properties.Items) list.Items.Add(item.ToString(), item.CheckState);
            // Each check sets the edit value at once. In the suite, when ShowButtons is set, the
            // checks are applied only when the popup is closed with OK.
            list.ItemCheck += (s, e) =>
            {
                var item = Properties.Items[e.Index];
                item.CheckState = e.NewValue;
                Properties.RaiseItemCheck(this, new ItemCheckEventArgs(e.Index, e.NewValue));
                BeginInvokeIfCreated(() => OnUserValue(Properties.ValueFromCheckedItems()));
            };
            var rows = Math.Max(1, Math.Min(Properties.DropDownRows, Math.Max(1, Properties.Items.Count)));
            list.Size = new Size(Math.Max(Width, 120), rows * list.ItemHeight + 4);
            dropDown = new ToolStripDropDown { AutoSize = false, Padding = Padding.Empty, Size = list.Size };
            dropDown.Items.Add(new ToolStripControlHost(list) { AutoSize = false, Size = list.Size, Margin = Padding.Empty, Padding = Padding.Empty });
            dropDown.Closed += (s, e) => ClosePopup();
            dropDown.Show(this, new Point(0, Height));
        }
        protected override void ClosePopupCore(CloseUpEventArgs args)
        {
            var d = dropDown; dropDown = null;
            if (d != null && d.Visible) d.Close();
        }

        void BeginInvokeIfCreated(Action action) { if (IsHandleCreated) BeginInvoke(action); else action(); }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Popup;
    using ItemCheckEventArgs = DevExpress.XtraEditors.Controls.ItemCheckEventArgs;
    using ItemCheckEventHandler = DevExpress.XtraEditors.Controls.ItemCheckEventHandler;

    /// <summary>The data source, members and columns of a look-up editor.</summary>
    public class RepositoryItemLookUpEditBase : RepositoryItemPopupBase
    {
        object dataSource;
        string displayMember = string.Empty, valueMember = string.Empty;
        List<object> rows = new List<object>();
        PropertyDescriptorCollection properties;

        internal event EventHandler DataChanged;

        public object DataSource { get => dataSource; set { dataSource = value; Reload(); } }
        public string DisplayMember { get => displayMember; set { displayMember = value ?? string.Empty; Reload(); } }
        public string ValueMember { get => valueMember; set { valueMember = value ?? string.Empty; Reload(); } }
        /// <summary>
        /// The settings from here down to ImmediatePopupEx are only stored and change nothing in
        /// this stub's behaviour. In the suite, settings such as PopupFilterMode, SearchMode,
        /// ShowHeader, PopupWidth and DropDownRows shape the look-up's popup.
        /// </summary>
        public PopupFilterMode PopupFilterMode { get; set; }
        public SearchMode SearchMode { get; set; }
        public bool ShowHeader { get; set; } = true;
        public bool ShowFooter { get; set; } = true;
        public bool ShowLines { get; set; } = true;
        public int PopupWidth { get; set; }
        public PopupWidthMode PopupWidthMode { get; set; }
        public bool CaseSensitiveSearch { get; set; }
        public bool HeaderClickMode { get; set; }
        public int AutoSearchColumnIndex { get; set; }
        public bool ThrowExceptionOnInvalidLookUpEditValueType { get; set; }
        public BestFitMode BestFitMode { get; set; }
        public int DropDownRows { get; set; } = 7;
        public int DropDownItemHeight { get; set; }
        public bool AllowNullInputValue { get; set; }
        public object KeyMember { get; set; }
        public bool UseDropDownRowsAsMaxCount { get; set; }
        public bool ImmediatePopupEx { get; set; }

        /// <summary>The rows of the data source, in its order.</summary>
        internal IReadOnlyList<object> Rows => rows;

        void Reload()
        {
            rows = new List<object>();
            var list = ListBindingHelper.GetList(dataSource) as IEnumerable;
            if (list != null) foreach (var row in list) rows.Add(row);
            properties = dataSource == null ? null : ListBindingHelper.GetListItemProperties(dataSource);
            if (!IsLoading) DataChanged?.Invoke(this, EventArgs.Empty);
        }
        public override void EndInit() { base.EndInit(); DataChanged?.Invoke(this, EventArgs.Empty); }
        public override void EndUpdate() { base.EndUpdate(); if (!IsLoading) DataChanged?.Invoke(this, EventArgs.Empty); }

        internal object GetRowValue(object row, string member)
        {
            if (row == null) return null;
            if (string.IsNullOrEmpty(member)) return row;
            var descriptor = (properties ?? TypeDescriptor.GetProperties(row)).Find(member, true) ?? TypeDescriptor.GetProperties(row).Find(member, true);
            return descriptor?.GetValue(row);
        }
        internal object GetKeyOfRow(object row) => GetRowValue(row, valueMember);
        internal string GetDisplayTextOfRow(object row) => Convert.ToString(GetRowValue(row, displayMember), CultureInfo.CurrentCulture);

        internal int IndexOfKey(object key)
        {
            if (key == null || key is DBNull) return -1;
            for (int i = 0; i < rows.Count; i++) if (KeysEqual(GetKeyOfRow(rows[i]), key)) return i;
            return -1;
        }
        static bool KeysEqual(object a, object b)
        {
            if (Equals(a, b)) return true;
            if (a == null || b == null) return false;
            if (a is IConvertible && b is IConvertible && !(a is string) && !(b is string))
            {
                try { return Convert.ToDecimal(a, CultureInfo.InvariantCulture) == Convert.ToDecimal(b, CultureInfo.InvariantCulture); } catch { return false; }
            }
            return false;
        }

        public object GetDataSourceRowByKeyValue(object key) { var i = IndexOfKey(key); return i < 0 ? null : rows[i]; }
        public object GetDataSourceValue(string fieldName, int rowIndex) => rowIndex >= 0 && rowIndex < rows.Count ? GetRowValue(rows[rowIndex], fieldName) : null;
        public object GetDataSourceValue(LookUpColumnInfo column, int rowIndex) => GetDataSourceValue(column.FieldName, rowIndex);
        public int GetDataSourceRowIndex(string fieldName, object value) { for (int i = 0; i < rows.Count; i++) if (KeysEqual(GetRowValue(rows[i], fieldName), value)) return i; return -1; }
        public object GetKeyValueByDisplayText(string text) { foreach (var r in rows) if (GetDisplayTextOfRow(r) == text) return GetKeyOfRow(r); return null; }
        public object GetKeyValueByDisplayValue(object display) => GetKeyValueByDisplayText(Convert.ToString(display));
        public object GetDisplayValueByKeyValue(object key) { var row = GetDataSourceRowByKeyValue(key); return row == null ? null : GetRowValue(row, displayMember); }
        public int GetIndexByKeyValue(object key) => IndexOfKey(key);
        public object GetKeyValue(int index) => index >= 0 && index < rows.Count ? GetKeyOfRow(rows[index]) : null;
        public void ForceInitialize() => Reload();

        /// <summary>A look-up shows the display member of the row whose key is the value.</summary>
        protected override string FormatValue(FormatInfo format, object value)
        {
            if (value == null || value is DBNull) return NullText ?? string.Empty;
            var row = GetDataSourceRowByKeyValue(value);
            if (row == null) return rows.Count == 0 && dataSource == null ? base.FormatValue(format, value) : string.Empty;
            var display = GetRowValue(row, displayMember);
            return format != null && !format.IsEmpty ? format.GetDisplayText(display) : Convert.ToString(display, CultureInfo.CurrentCulture);
        }

        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            if (item is RepositoryItemLookUpEditBase l) { dataSource = l.dataSource; displayMember = l.displayMember; valueMember = l.valueMember; Reload(); }
        }
        protected override BaseEdit CreateEditorInstance() => new LookUpEdit();
    }

    public class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
    {
        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();
        public LookUpColumnInfoCollection SortColumns => Columns;
        public event CancelEventHandler ListChanged;
        /// <summary>
        /// The suite raises CustomDrawCell for each cell it draws in the look-up's popup. This
        /// stub's item drawing never raises it.
        /// </summary>
        public event LookUpCustomDrawCellEventHandler CustomDrawCell;
        public object SortColumnIndex { get; set; }
        public int BestFitRowCount { get; set; }
        internal void RaiseCustomDrawCell(object sender, LookUpCustomDrawCellArgs e) => CustomDrawCell?.Invoke(sender, e);
        internal event LookUpCustomDrawCellEventHandler CustomDrawCellInternal { add => CustomDrawCell += value; remove => CustomDrawCell -= value; }
        public bool HighlightedItemStyle { get; set; }
        public AppearanceObject AppearanceDropDownHeader { get; } = new AppearanceObject();
        public void PopulateColumns() { Columns.Clear(); foreach (PropertyDescriptor p in ListBindingHelper.GetListItemProperties(DataSource)) Columns.Add(new LookUpColumnInfo(p.Name, p.DisplayName)); }
        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            if (item is RepositoryItemLookUpEdit l) { Columns.Clear(); foreach (LookUpColumnInfo c in l.Columns) Columns.Add(c); }
        }
        protected override BaseEdit CreateEditorInstance() => new LookUpEdit();
    }


    public class RepositoryItemGridLookUpEditBase : RepositoryItemLookUpEditBase
    {
        DevExpress.XtraGrid.Views.Grid.GridView view;
        /// <summary>
        /// View is a GridView that is only created and stored. This stub's popup is the same
        /// one-column combo list that LookUpEdit uses. The suite's GridLookUpEdit shows a grid
        /// built from this view.
        /// </summary>
        public DevExpress.XtraGrid.Views.Grid.GridView View { get => view ?? (view = new DevExpress.XtraGrid.Views.Grid.GridView()); set => view = value; }
        public DevExpress.XtraGrid.Views.Base.ColumnView PopupView { get => View; set => view = (DevExpress.XtraGrid.Views.Grid.GridView)value; }
        public bool AutoComplete { get; set; }
        public bool ShowClearButton { get; set; }
        public bool ShowAddNewButton { get; set; }
        public DefaultBoolean AllowFocusedRowChanged { get; set; }
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public DevExpress.XtraGrid.GridControl GetGridControl() => View.GridControl;
        protected override BaseEdit CreateEditorInstance() => new GridLookUpEdit();
    }
    public class RepositoryItemGridLookUpEdit : RepositoryItemGridLookUpEditBase { }
    public class RepositoryItemSearchLookUpEdit : RepositoryItemGridLookUpEditBase
    {
        /// <summary>
        /// No search box is shown: the editor opens the same combo list as GridLookUpEdit. The
        /// suite's search look-up puts a find panel above the grid in its popup.
        /// </summary>
        protected override BaseEdit CreateEditorInstance() => new SearchLookUpEdit();
    }

    public enum EditValueTypeCollection { CSV, List }

    /// <summary>The items, data source and separator of a checked combo box.</summary>
    public class RepositoryItemCheckedComboBoxEdit : RepositoryItemPopupBase
    {
        object dataSource;
        string displayMember = string.Empty, valueMember = string.Empty;
        internal event EventHandler DataChanged;
        public event ItemCheckEventHandler ItemCheck;

        public CheckedListBoxItemCollection Items { get; } = new CheckedListBoxItemCollection();
        public object DataSource { get => dataSource; set { dataSource = value; DataChanged?.Invoke(this, EventArgs.Empty); } }
        public string DisplayMember { get => displayMember; set { displayMember = value ?? string.Empty; if (dataSource != null) DataChanged?.Invoke(this, EventArgs.Empty); } }
        public string ValueMember { get => valueMember; set { valueMember = value ?? string.Empty; if (dataSource != null) DataChanged?.Invoke(this, EventArgs.Empty); } }
        public char SeparatorChar { get; set; } = ',';
        /// <summary>
        /// SelectAllItemVisible and ShowButtons are only stored here. This stub's drop-down lists
        /// the items alone, with no Select All entry and no OK or Cancel buttons. The suite's
        /// checked combo box shows both by default.
        /// </summary>
        public bool SelectAllItemVisible { get; set; } = true;
        public string SelectAllItemCaption { get; set; }
        public bool ShowButtons { get; set; } = true;
        public bool AllowMultiSelect { get; set; }
        public bool IncrementalSearch { get; set; }
        public int DropDownRows { get; set; } = 7;
        public EditValueTypeCollection EditValueType { get; set; }
        public bool ForceUpdateEditValue { get; set; }
        public bool SynchronizeEditValueWithCheckedItems { get; set; } = true;
        public bool ShowAllItemCaption { get; set; }
        public Type FlagsType { get; private set; }
        protected override BaseEdit CreateEditorInstance() => new CheckedComboBoxEdit();

        internal void RaiseItemCheck(object sender, ItemCheckEventArgs e) => ItemCheck?.Invoke(sender, e);

        /// <summary>Fills the items with an enum's flags; the value is then the combined flags.</summary>
        public void SetFlags(Type flagsType)
        {
            FlagsType = flagsType;
            Items.Clear();
            foreach (var value in Enum.GetValues(flagsType)) if (Convert.ToInt64(value) != 0) Items.Add(value, value.ToString());
        }

        internal void LoadItemsFromDataSource()
        {
            Items.Clear();
            var list = ListBindingHelper.GetList(dataSource) as IEnumerable;
            if (list == null) return;
            foreach (var row in list)
            {
                var props = TypeDescriptor.GetProperties(row);
                var value = string.IsNullOrEmpty(valueMember) ? row : props.Find(valueMember, true)?.GetValue(row);
                var text = string.IsNullOrEmpty(displayMember) ? Convert.ToString(row) : Convert.ToString(props.Find(displayMember, true)?.GetValue(row));
                Items.Add(new CheckedListBoxItem(value, text));
            }
        }

        /// <summary>The value for the checked items: a separated string, a list, or combined flags.</summary>
        internal object ValueFromCheckedItems()
        {
            var values = Items.GetCheckedItems().Select(i => i.Value).ToList();
            if (FlagsType != null) return Enum.ToObject(FlagsType, values.Aggregate(0L, (acc, v) => acc | Convert.ToInt64(v)));
            if (EditValueType == EditValueTypeCollection.List) return values;
            return values.Count == 0 ? string.Empty : string.Join(SeparatorChar + " ", values.Select(v => Convert.ToString(v, CultureInfo.InvariantCulture)));
        }

        internal void CheckItemsFromValue(object value)
        {
            Items.BeginUpdate();
            try
            {
                if (FlagsType != null && value != null && !(value is string))
                {
                    var flags = Convert.ToInt64(value);
                    foreach (CheckedListBoxItem i in Items) i.CheckState = (flags & Convert.ToInt64(i.Value)) == Convert.ToInt64(i.Value) ? CheckState.Checked : CheckState.Unchecked;
                    return;
                }
                var parts = value is string s ? s.Split(SeparatorChar).Select(p => p.Trim()).Where(p => p.Length > 0).ToList()
                    : value is IEnumerable e ? e.Cast<object>().Select(o => Convert.ToString(o, CultureInfo.InvariantCulture)).ToList() : new List<string>();
                foreach (CheckedListBoxItem i in Items) i.CheckState = parts.Contains(Convert.ToString(i.Value, CultureInfo.InvariantCulture)) ? CheckState.Checked : CheckState.Unchecked;
            }
            finally { Items.EndUpdate(); }
        }

        /// <summary>The checked items' texts, separated (or the null text when none is checked).</summary>
        protected override string FormatValue(FormatInfo format, object value)
        {
            CheckItemsFromValue(value);
            var texts = Items.GetCheckedItems().Select(i => i.ToString()).ToList();
            return texts.Count == 0 ? NullText ?? string.Empty : string.Join(SeparatorChar + " ", texts);
        }

        public object GetCheckedItems() => ValueFromCheckedItems();
        public List<CheckedListBoxItem> GetItems() => Items.Cast<CheckedListBoxItem>().ToList();
        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            if (item is RepositoryItemCheckedComboBoxEdit c) { Items.Clear(); foreach (CheckedListBoxItem i in c.Items) Items.Add(new CheckedListBoxItem(i.Value, i.Description, i.CheckState, i.Enabled)); SeparatorChar = c.SeparatorChar; FlagsType = c.FlagsType; }
        }
    }
}

namespace DevExpress.XtraEditors.Popup
{
    public class LookUpCustomDrawCellArgs : EventArgs
    {
        public LookUpCustomDrawCellArgs(DevExpress.Utils.Drawing.GraphicsCache cache, Rectangle bounds, object row, DevExpress.XtraEditors.Controls.LookUpColumnInfo column, string displayText)
        { Cache = cache; Bounds = bounds; Row = row; Column = column; DisplayText = displayText; Appearance = new AppearanceObject(); }
        public DevExpress.Utils.Drawing.GraphicsCache Cache { get; }
        public Graphics Graphics => Cache.Graphics;
        public Rectangle Bounds { get; }
        public object Row { get; }
        public DevExpress.XtraEditors.Controls.LookUpColumnInfo Column { get; }
        public string DisplayText { get; set; }
        public AppearanceObject Appearance { get; }
        public bool Handled { get; set; }
    }
    public delegate void LookUpCustomDrawCellEventHandler(object sender, LookUpCustomDrawCellArgs e);
}
