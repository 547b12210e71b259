// Stand-in for the vertical grid of the suite (DevExpress.XtraVerticalGrid; version 22.2), written from its
// callers: a property grid of a selected object. Rows that the code adds (or all rows, when it turns
// AutoGenerateRows off) are drawn by the grid itself, one header and one value cell a row under collapsible
// categories, and edited in place with each row's editor (RowEdit, else one for the value's type), into the
// selected object's property that the row's FieldName names. With no rows of its own it shows the object in
// a System.Windows.Forms.PropertyGrid.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraVerticalGrid.Rows;

namespace DevExpress.XtraVerticalGrid.Rows
{
    /// <summary>
    /// RowProperties.Value here is a plain stored property that the grid never reads or sets. In
    /// the suite it gets and sets the focused record's cell value. Format is also never applied:
    /// display text comes from the row's editor or the property's type converter.
    /// </summary>
    public class RowProperties { public RowProperties() { } public RowProperties(string fieldName) { FieldName = fieldName; } public string FieldName { get; set; } public string Caption { get; set; } public RepositoryItem RowEdit { get; set; } public bool ReadOnly { get; set; } public object Value { get; set; } public FormatInfo Format { get; } = new FormatInfo(); }
    /// <summary>
    /// The grid never reads these options. Unlike the suite, a row with AllowFocus off can still be
    /// focused by clicking or with the arrow keys.
    /// </summary>
    public class RowOptions { public bool AllowSize { get; set; } = true; public bool AllowFocus { get; set; } = true; public bool AllowMove { get; set; } = true; public bool ShowInCustomizationForm { get; set; } = true; }
    public class BaseRow { public RowOptions OptionsRow { get; } = new RowOptions(); public string Name { get; set; } public bool Visible { get; set; } = true; public bool Expanded { get; set; } = true; public int Height { get; set; } public object Tag { get; set; } public RowProperties Properties { get; protected set; } = new RowProperties(); public VGridRows ChildRows { get; } public BaseRow ParentRow { get; internal set; } public BaseRow() { ChildRows = new VGridRows(this); } }
    public class EditorRow : BaseRow { public EditorRow() { } public EditorRow(string fieldName) { Properties = new RowProperties(fieldName) { Caption = fieldName }; Name = fieldName; } }
    public class CategoryRow : BaseRow { public CategoryRow() { } public CategoryRow(string caption) { Properties = new RowProperties { Caption = caption }; } }
    /// <summary>Does something with each row a rows iterator visits.</summary>
    public abstract class RowOperation { public abstract void Execute(BaseRow row); public virtual bool NeedsVisitChildren(BaseRow row) => true; }
    public class VGridRows : List<BaseRow>
    {
        readonly BaseRow owner;
        public VGridRows() { }
        public VGridRows(BaseRow owner) { this.owner = owner; }
        public new void Add(BaseRow row) { row.ParentRow = owner; base.Add(row); }
        public void AddRange(BaseRow[] rows) { foreach (var r in rows) Add(r); }
        public int VisibleRowsCount => this.Count(r => r.Visible);         public BaseRow GetRowByFieldName(string fieldName) => this.FirstOrDefault(r => r.Properties.FieldName == fieldName);
    }
    /// <summary>The editor used for the values of one type.</summary>
    public class DefaultEditor { public DefaultEditor() { } public DefaultEditor(Type editingType, RepositoryItem edit) { EditingType = editingType; Edit = edit; } public Type EditingType { get; set; } public RepositoryItem Edit { get; set; } }
    public class DefaultEditorCollection : List<DefaultEditor> { public void AddRange(DefaultEditor[] editors) => base.AddRange(editors); }
}

namespace DevExpress.XtraVerticalGrid.Events
{
    public class CellValueChangedEventArgs : EventArgs { public CellValueChangedEventArgs(BaseRow row, object value) { Row = row; Value = value; } public BaseRow Row { get; } public object Value { get; } public int RecordIndex { get; set; } public int CellIndex { get; set; } }
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);
    public class CustomDrawRowHeaderCellEventArgs : EventArgs { public BaseRow Row { get; set; } public string Caption { get; set; } public AppearanceObject Appearance { get; } = new AppearanceObject(); public Rectangle Bounds { get; set; } public DevExpress.Utils.Drawing.GraphicsCache Cache { get; set; } public Graphics Graphics => Cache?.Graphics; public bool Handled { get; set; } }
    public delegate void CustomDrawRowHeaderCellEventHandler(object sender, CustomDrawRowHeaderCellEventArgs e);
    public class CustomDrawRowValueCellEventArgs : EventArgs { public BaseRow Row { get; set; } public object CellValue { get; set; } public string CellText { get; set; } public AppearanceObject Appearance { get; } = new AppearanceObject(); public Rectangle Bounds { get; set; } public DevExpress.Utils.Drawing.GraphicsCache Cache { get; set; } public Graphics Graphics => Cache?.Graphics; public bool Handled { get; set; } }
    public delegate void CustomDrawRowValueCellEventHandler(object sender, CustomDrawRowValueCellEventArgs e);
    public class FocusedRowChangedEventArgs : EventArgs { public FocusedRowChangedEventArgs(BaseRow row, BaseRow oldRow) { Row = row; OldRow = oldRow; } public BaseRow Row { get; } public BaseRow OldRow { get; } }
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);
}

namespace DevExpress.XtraVerticalGrid
{
    using DevExpress.XtraVerticalGrid.Events;

    public class VGridOptionsMenu { public bool EnableContextMenu { get; set; } = true; }
    /// <summary>
    /// Only AllowReadOnlyRowAppearance is read, when choosing the gray value text. ShowButtons,
    /// ShowHorzLines, ShowVertLines and ShowRootCategories have no effect: every category gets its
    /// expand sign, and every row gets its bottom line and header divider.
    /// </summary>
    public class VGridOptionsView { public DefaultBoolean AllowReadOnlyRowAppearance { get; set; } public DefaultBoolean ShowRowBrick { get; set; } public bool ShowRootCategories { get; set; } = true; public bool ShowButtons { get; set; } = true; public bool ShowHorzLines { get; set; } = true; public bool ShowVertLines { get; set; } = true; public int FixedLineWidth { get; set; } }
    /// <summary>
    /// Only Editable is read. AllowCollapseRows is ignored, so clicking a category always folds it.
    /// ShowOnlyBrowsableProperties, UseEnterAsTab and AutoSelectAllInEditor change nothing either.
    /// </summary>
    public class VGridOptionsBehavior { public bool ShowOnlyBrowsableProperties { get; set; } public bool ResizeRowValues { get; set; } = true; public bool ResizeRowHeaders { get; set; } = true; public bool Editable { get; set; } = true; public bool AllowCollapseRows { get; set; } = true; public bool UseEnterAsTab { get; set; } public bool AutoSelectAllInEditor { get; set; } = true; }
    public class VGridAppearanceCollection { public AppearanceObject RowHeaderPanel { get; } = new AppearanceObject(); public AppearanceObject RecordValue { get; } = new AppearanceObject(); public AppearanceObject Category { get; } = new AppearanceObject(); }

    /// <summary>
    /// A grid of a selected object's properties: its own rows when it has any (or doesn't generate them),
    /// else a System.Windows.Forms.PropertyGrid of the object.
    /// </summary>
    public class PropertyGridControl : DevExpress.XtraEditors.BaseControl, ISupportInitialize
    {
        readonly PropertyGrid grid = new PropertyGrid { Dock = DockStyle.Fill, ToolbarVisible = false, HelpVisible = false };
        readonly RowsView view;
        readonly Dictionary<RowProperties, string> rowErrors = new Dictionary<RowProperties, string>();
        object selectedObject;
        object[] selectedObjects;
        BaseRow focusedRow, editedRow;
        int updateLock;

        public PropertyGridControl()
        {
            view = new RowsView(this) { Dock = DockStyle.Fill, Visible = false };
            Controls.Add(grid);
            Controls.Add(view);
            // With no rows of its own, this stub shows the object in a WinForms PropertyGrid. The
            // suite's control instead generates its own rows for the object's properties. So in
            // that mode Rows stays empty, FocusedRow and the custom-draw events never fire, and
            // SetRowError draws nothing. CellValueChanged carries a new EditorRow that belongs to
            // no collection.
            grid.PropertyValueChanged += (s, e) => CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(new EditorRow(e.ChangedItem.PropertyDescriptor?.Name), e.ChangedItem.Value));
        }
        public event CellValueChangedEventHandler CellValueChanging;
        public event CellValueChangedEventHandler CellValueChanged;
        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event CustomDrawRowHeaderCellEventHandler CustomDrawRowHeaderCell;
        public event CustomDrawRowValueCellEventHandler CustomDrawRowValueCell;
        public object SelectedObject
        {
            get => selectedObject;
            set { HideEditor(); selectedObject = value; selectedObjects = null; if (focusedRow != null && !AllRows().Contains(focusedRow)) FocusedRow = null; ShowRows(); }
        }
        /// <summary>The objects that the property grid shows together; the grid's own rows show the first.</summary>
        public object[] SelectedObjects
        {
            get => selectedObjects ?? (selectedObject == null ? new object[0] : new[] { selectedObject });
            set { SelectedObject = value?.FirstOrDefault(); selectedObjects = value; ShowRows(); }
        }
        public VGridRows Rows { get; } = new VGridRows();
        public VGridRowsIterator RowsIterator => new VGridRowsIterator(Rows);
        public DefaultEditorCollection DefaultEditors { get; } = new DefaultEditorCollection();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public VGridOptionsView OptionsView { get; } = new VGridOptionsView();
        public VGridOptionsBehavior OptionsBehavior { get; } = new VGridOptionsBehavior();
        public VGridOptionsMenu OptionsMenu { get; } = new VGridOptionsMenu();
        /// <summary>
        /// BestFit does nothing here. In the suite it resizes the row headers to fit their
        /// contents.
        /// </summary>
        public void BestFit() { }
        public VGridAppearanceCollection Appearance { get; } = new VGridAppearanceCollection();
        /// <summary>
        /// FindPanelVisible and RecordWidth are only stored; no find panel is drawn. The value cell
        /// always spans the rest of the width to the right of the header.
        /// </summary>
        public bool FindPanelVisible { get; set; }
        public int RecordWidth { get; set; }
        public int RowHeaderWidth { get; set; }
        public bool AutoGenerateRows { get; set; } = true;
        /// <summary>The row that the keyboard and the in-place editor work on; changing it posts an open editor.</summary>
        public BaseRow FocusedRow
        {
            get => focusedRow;
            set
            {
                if (focusedRow == value || !PostEditor()) return;
                HideEditor();
                var old = focusedRow;
                focusedRow = value;
                view.MakeVisible(value);
                FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(value, old));
            }
        }
        /// <summary>The in-place editor of the focused row's value, while it is shown.</summary>
        public BaseEdit ActiveEditor { get; private set; }
        /// <summary>
        /// Both overloads do nothing in this stub. In the suite they create rows for the selected
        /// object's properties, so here Rows stays as the code builds it.
        /// </summary>
        public void RetrieveFields() { }
        public void RetrieveFields(bool forceRecreate) { }
        public void UpdateRows() => ShowRows();
        public void BeginUpdate() => updateLock++;
        public void EndUpdate() { if (updateLock > 0) updateLock--; ShowRows(); }
        public new void Refresh() => ShowRows();

        /// <summary>Marks a row's value with an error (shown as a sign and its tool tip); an empty text clears it.</summary>
        public void SetRowError(RowProperties properties, string errorText)
        {
            if (string.IsNullOrEmpty(errorText)) rowErrors.Remove(properties); else rowErrors[properties] = errorText;
            view.Invalidate();
        }
        internal string RowError(BaseRow row) => rowErrors.TryGetValue(row.Properties, out var error) ? error : null;

        /// <summary>Opens the focused row's editor over its value cell, unless the row or the grid is read-only.</summary>
        public void ShowEditor()
        {
            var row = focusedRow;
            if (ActiveEditor != null || !IsEditable(row) || Property(row) == null) return;
            var editor = EditorOf(row).CreateEditor();
            editor.EditValue = GetCellValue(row);
            editor.EditValueChanged += (s, e) => { if (ActiveEditor == editor) CellValueChanging?.Invoke(this, new CellValueChangedEventArgs(row, editor.EditValue)); };
            // The editor goes once its own key is handled.
            editor.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) view.BeginInvoke((Action)CloseEditor); else if (e.KeyCode == Keys.Escape) view.BeginInvoke((Action)HideEditor); };
            editor.Leave += (s, e) => CloseEditor();
            editedRow = row;
            ActiveEditor = editor;
            editor.Bounds = view.ValueBounds(row);
            view.Controls.Add(editor);
            editor.Focus();
        }

        /// <summary>Writes the open editor's value into the row's property and raises CellValueChanged; false when the value doesn't fit.</summary>
        public bool PostEditor()
        {
            var editor = ActiveEditor;
            if (editor == null) return true;
            var property = Property(editedRow);
            object value;
            try { value = ConvertTo(editor.EditValue, property); }
            catch (Exception e) when (e is FormatException || e is InvalidCastException || e is OverflowException || e is ArgumentException || e is NotSupportedException)
            {
                editor.ErrorText = e.Message;
                return false;
            }
            if (!Equals(property.GetValue(selectedObject), value))
            {
                property.SetValue(selectedObject, value);
                CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(editedRow, value));
            }
            view.Invalidate();
            return true;
        }

        /// <summary>Posts the open editor's value and closes the editor.</summary>
        public void CloseEditor()
        {
            if (ActiveEditor != null && PostEditor()) HideEditor();
        }

        /// <summary>Closes the open editor without posting its value.</summary>
        public void HideEditor()
        {
            var editor = ActiveEditor;
            if (editor == null) return;
            ActiveEditor = null;
            editedRow = null;
            view.Controls.Remove(editor);
            editor.Dispose();
            view.Invalidate();
        }

        /// <summary>Shows the grid's own rows, or the object in the property grid when it has none.</summary>
        void ShowRows()
        {
            if (updateLock > 0) return;
            var ownRows = !AutoGenerateRows || Rows.Count > 0;
            if (ownRows || selectedObjects == null) grid.SelectedObject = ownRows ? null : selectedObject;
            else grid.SelectedObjects = selectedObjects;
            grid.Visible = !ownRows;
            view.Visible = ownRows;
            view.UpdateRows();
        }

        IEnumerable<BaseRow> AllRows()
        {
            var rows = new List<BaseRow>();
            RowsIterator.DoOperation(new CollectOperation(rows));
            return rows;
        }
        sealed class CollectOperation : RowOperation { readonly List<BaseRow> rows; public CollectOperation(List<BaseRow> rows) { this.rows = rows; } public override void Execute(BaseRow row) => rows.Add(row); }

        internal PropertyDescriptor Property(BaseRow row) =>
            row is CategoryRow || row?.Properties.FieldName == null || selectedObject == null ? null : TypeDescriptor.GetProperties(selectedObject)[row.Properties.FieldName];

        internal object GetCellValue(BaseRow row) => Property(row)?.GetValue(selectedObject);

        internal bool IsEditable(BaseRow row) =>
            row != null && OptionsBehavior.Editable && !row.Properties.ReadOnly && row.Properties.RowEdit?.ReadOnly != true && Property(row)?.IsReadOnly == false;

        /// <summary>The row's editor: its RowEdit, else the grid's default editor of the value's type, else one that fits the type.</summary>
        internal RepositoryItem EditorOf(BaseRow row)
        {
            if (row.Properties.RowEdit != null) return row.Properties.RowEdit;
            var type = Property(row)?.PropertyType ?? typeof(string);
            var defaultEditor = DefaultEditors.FirstOrDefault(d => d.EditingType == type);
            if (defaultEditor?.Edit != null) return defaultEditor.Edit;
            var underlying = Nullable.GetUnderlyingType(type) ?? type;
            if (underlying == typeof(bool)) return new RepositoryItemCheckEdit();
            if (underlying.IsEnum)
            {
                var combo = new RepositoryItemComboBox { TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor };
                combo.Items.AddRange(Enum.GetValues(underlying));
                return combo;
            }
            return new RepositoryItemTextEdit();
        }

        internal string GetDisplayText(BaseRow row, object value)
        {
            var edit = row.Properties.RowEdit;
            if (edit == null) return Property(row)?.Converter?.ConvertToString(value) ?? Convert.ToString(value);
            var text = edit.GetDisplayText(value);
            return value != null && edit is RepositoryItemTextEdit textEdit && (textEdit.UseSystemPasswordChar || textEdit.PasswordChar != '\0') ? new string('*', text.Length) : text;
        }

        static object ConvertTo(object value, PropertyDescriptor property)
        {
            var type = property.PropertyType;
            var underlying = Nullable.GetUnderlyingType(type) ?? type;
            if (value == null || value is DBNull || (value is string empty && empty.Length == 0 && underlying != typeof(string)))
                return type.IsValueType && Nullable.GetUnderlyingType(type) == null ? throw new FormatException(property.DisplayName) : null;
            if (type.IsInstanceOfType(value)) return value;
            if (value is string text) return property.Converter.ConvertFromString(text);
            if (underlying.IsEnum) return Enum.ToObject(underlying, value);
            return Convert.ChangeType(value, underlying, System.Globalization.CultureInfo.CurrentCulture);
        }

        internal void RaiseCustomDrawRowHeaderCell(CustomDrawRowHeaderCellEventArgs e) => CustomDrawRowHeaderCell?.Invoke(this, e);
        internal void RaiseCustomDrawRowValueCell(CustomDrawRowValueCellEventArgs e) => CustomDrawRowValueCell?.Invoke(this, e);

        /// <summary>Draws the visible rows (categories as bands, each other row as a header and a value cell) and takes their clicks and keys.</summary>
        sealed class RowsView : Panel
        {
            const int Indent = 14;
            readonly PropertyGridControl owner;
            readonly ToolTip toolTip = new ToolTip();
            readonly VScrollBar scroll = new VScrollBar { Dock = DockStyle.Right, Visible = false };
            string toolTipText;

            public RowsView(PropertyGridControl owner)
            {
                this.owner = owner;
                DoubleBuffered = true;
                SetStyle(ControlStyles.Selectable | ControlStyles.ResizeRedraw, true);
                Controls.Add(scroll);
                scroll.ValueChanged += (s, e) => UpdateRows();
            }

            int RowHeight(BaseRow row) => row.Height > 0 ? row.Height : Font.Height + 8;
            int ContentWidth => ClientSize.Width - (scroll.Visible ? scroll.Width : 0);
            int HeaderWidth => owner.RowHeaderWidth > 0 ? owner.RowHeaderWidth : ContentWidth * 2 / 5;

            /// <summary>The rows shown now: visible rows, and the children of expanded ones (read each time, as the code folds and hides rows at will).</summary>
            List<BaseRow> Shown()
            {
                var shown = new List<BaseRow>();
                AddShown(owner.Rows, shown);
                return shown;
            }
            static void AddShown(VGridRows rows, List<BaseRow> shown)
            {
                foreach (var row in rows.Where(r => r.Visible))
                {
                    shown.Add(row);
                    if (row.Expanded) AddShown(row.ChildRows, shown);
                }
            }

            void UpdateScroll(List<BaseRow> shown)
            {
                var total = shown.Sum(RowHeight);
                var needed = total > ClientSize.Height;
                if (scroll.Visible != needed) scroll.Visible = needed;
                var max = Math.Max(0, total - 1);
                if (scroll.Maximum != max) scroll.Maximum = max;
                scroll.LargeChange = Math.Max(1, ClientSize.Height);
                scroll.SmallChange = Font.Height + 8;
                var top = needed ? Math.Min(scroll.Value, Math.Max(0, total - ClientSize.Height)) : 0;
                if (scroll.Value != top) scroll.Value = top;
            }

            public void UpdateRows()
            {
                UpdateScroll(Shown());
                if (owner.ActiveEditor != null) owner.ActiveEditor.Bounds = ValueBounds(owner.editedRow);
                Invalidate();
            }

            /// <summary>Scrolls the row into the view.</summary>
            public void MakeVisible(BaseRow row)
            {
                var bounds = row == null ? Rectangle.Empty : RowBounds(row, Shown());
                if (!bounds.IsEmpty && bounds.Top < 0) scroll.Value += bounds.Top;
                else if (!bounds.IsEmpty && bounds.Bottom > ClientSize.Height) scroll.Value = Math.Min(scroll.Maximum, scroll.Value + bounds.Bottom - ClientSize.Height);
                Invalidate();
            }

            protected override void OnResize(EventArgs e) { base.OnResize(e); UpdateRows(); }

            int Level(BaseRow row) { var level = 0; for (var parent = row.ParentRow; parent != null; parent = parent.ParentRow) level++; return level; }

            Rectangle RowBounds(BaseRow row, List<BaseRow> shown)
            {
                var top = -scroll.Value;
                foreach (var r in shown) { if (r == row) return new Rectangle(0, top, ContentWidth, RowHeight(r)); top += RowHeight(r); }
                return Rectangle.Empty;
            }
            Rectangle ValueBounds(Rectangle bounds) => new Rectangle(HeaderWidth, bounds.Y, Math.Max(0, bounds.Width - HeaderWidth), bounds.Height);
            public Rectangle ValueBounds(BaseRow row) => ValueBounds(RowBounds(row, Shown()));
            BaseRow RowAt(Point point) { var shown = Shown(); return shown.FirstOrDefault(r => RowBounds(r, shown).Contains(point)); }

            protected override void OnPaint(PaintEventArgs e)
            {
                base.OnPaint(e);
                var shown = Shown();
                UpdateScroll(shown);
                var editor = owner.ActiveEditor;
                if (editor != null && editor.Bounds != ValueBounds(RowBounds(owner.editedRow, shown))) editor.Bounds = ValueBounds(RowBounds(owner.editedRow, shown));
                using (var cache = new DevExpress.Utils.Drawing.GraphicsCache(e.Graphics))
                using (var linePen = new Pen(SystemColors.ControlLight))
                    foreach (var row in shown)
                    {
                        var bounds = RowBounds(row, shown);
                        if (!bounds.IntersectsWith(e.ClipRectangle)) continue;
                        if (row is CategoryRow) DrawCategory(e.Graphics, row, bounds);
                        else DrawRow(cache, row, bounds);
                        e.Graphics.DrawLine(linePen, bounds.Left, bounds.Bottom - 1, bounds.Right, bounds.Bottom - 1);
                    }
                // A draw handler may hide a row: draw again without it.
                if (Shown().Count != shown.Count) Invalidate();
            }

            void DrawCategory(Graphics g, BaseRow row, Rectangle bounds)
            {
                var appearance = owner.Appearance.Category;
                using (var back = new SolidBrush(appearance.Options.UseBackColor ? appearance.BackColor : SystemColors.Control)) g.FillRectangle(back, bounds);
                var sign = new Rectangle(bounds.X + Level(row) * Indent + 3, bounds.Y + (bounds.Height - 9) / 2, 9, 9);
                g.DrawRectangle(SystemPens.ControlDark, sign);
                g.DrawLine(SystemPens.ControlText, sign.X + 2, sign.Y + 4, sign.X + 7, sign.Y + 4);
                if (!row.Expanded) g.DrawLine(SystemPens.ControlText, sign.X + 4, sign.Y + 2, sign.X + 4, sign.Y + 7);
                using (var font = new Font(appearance.Font, FontStyle.Bold))
                    TextRenderer.DrawText(g, row.Properties.Caption, font, new Rectangle(sign.Right + 4, bounds.Y, bounds.Width - sign.Right - 4, bounds.Height),
                        appearance.Options.UseForeColor ? appearance.ForeColor : ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            }

            void DrawRow(DevExpress.Utils.Drawing.GraphicsCache cache, BaseRow row, Rectangle bounds)
            {
                var g = cache.Graphics;
                var readOnlyLook = !owner.IsEditable(row) && owner.OptionsView.AllowReadOnlyRowAppearance != DefaultBoolean.False;
                var header = new CustomDrawRowHeaderCellEventArgs { Row = row, Caption = row.Properties.Caption ?? row.Properties.FieldName, Bounds = new Rectangle(0, bounds.Y, HeaderWidth, bounds.Height), Cache = cache };
                header.Appearance.Assign(owner.Appearance.RowHeaderPanel);
                owner.RaiseCustomDrawRowHeaderCell(header);
                if (!header.Handled)
                {
                    if (row == owner.FocusedRow) g.FillRectangle(SystemBrushes.Highlight, header.Bounds);
                    var indent = Level(row) * Indent + 4;
                    TextRenderer.DrawText(g, header.Caption, header.Appearance.Font, new Rectangle(header.Bounds.X + indent, header.Bounds.Y, header.Bounds.Width - indent, header.Bounds.Height),
                        row == owner.FocusedRow ? SystemColors.HighlightText : header.Appearance.Options.UseForeColor ? header.Appearance.ForeColor : ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
                }
                g.DrawLine(SystemPens.ControlLight, HeaderWidth - 1, bounds.Top, HeaderWidth - 1, bounds.Bottom);

                var cellValue = owner.GetCellValue(row);
                var cell = new CustomDrawRowValueCellEventArgs { Row = row, CellValue = cellValue, CellText = owner.GetDisplayText(row, cellValue), Bounds = ValueBounds(bounds), Cache = cache };
                cell.Appearance.Assign(owner.Appearance.RecordValue);
                owner.RaiseCustomDrawRowValueCell(cell);
                if (cell.Handled || row == owner.editedRow) return;
                var foreColor = cell.Appearance.Options.UseForeColor ? cell.Appearance.ForeColor : readOnlyLook ? SystemColors.GrayText : ForeColor;
                TextRenderer.DrawText(g, cell.CellText, cell.Appearance.Font, Rectangle.Inflate(cell.Bounds, -4, 0), foreColor, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
                if (owner.RowError(row) == null) return;
                var sign = new Rectangle(cell.Bounds.Right - cell.Bounds.Height + 2, cell.Bounds.Y + 2, cell.Bounds.Height - 5, cell.Bounds.Height - 5);
                g.FillEllipse(Brushes.Red, sign);
                TextRenderer.DrawText(g, "!", Font, sign, Color.White, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            }

            protected override void OnMouseDown(MouseEventArgs e)
            {
                base.OnMouseDown(e);
                Focus();
                var row = RowAt(e.Location);
                if (row == null) return;
                if (row is CategoryRow) { row.Expanded = !row.Expanded; UpdateRows(); return; }
                owner.FocusedRow = row;
                if (e.X >= HeaderWidth) owner.ShowEditor();
            }

            protected override void OnMouseMove(MouseEventArgs e)
            {
                base.OnMouseMove(e);
                var row = RowAt(e.Location);
                var text = row == null ? null : owner.RowError(row);
                if (text != toolTipText) toolTip.SetToolTip(this, toolTipText = text);
            }

            protected override bool IsInputKey(Keys keyData) => keyData == Keys.Up || keyData == Keys.Down || base.IsInputKey(keyData);

            protected override void OnKeyDown(KeyEventArgs e)
            {
                base.OnKeyDown(e);
                var shown = Shown();
                var index = shown.IndexOf(owner.FocusedRow);
                if (e.KeyCode == Keys.Up && index > 0) owner.FocusedRow = shown[index - 1];
                else if (e.KeyCode == Keys.Down && index < shown.Count - 1) owner.FocusedRow = shown[index + 1];
                else if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.F2) owner.ShowEditor();
            }

            protected override void OnMouseWheel(MouseEventArgs e)
            {
                base.OnMouseWheel(e);
                if (scroll.Visible) scroll.Value = Math.Max(0, Math.Min(scroll.Maximum - scroll.LargeChange + 1, scroll.Value - e.Delta / 120 * scroll.SmallChange * 3));
            }

            protected override void Dispose(bool disposing) { if (disposing) toolTip.Dispose(); base.Dispose(disposing); }
        }
    }
    /// <summary>
    /// DataSource is only stored and never read. In the suite, the vertical grid shows the source's
    /// records as columns. Here the control shows only the selected object, like the property grid
    /// it inherits.
    /// </summary>
    public class VGridControl : PropertyGridControl { public object DataSource { get; set; } }
    /// <summary>Visits the rows of a grid (parents before their children) with an operation.</summary>
    public class VGridRowsIterator
    {
        readonly VGridRows rows;
        public VGridRowsIterator(VGridRows rows) { this.rows = rows; }
        public void DoOperation(RowOperation operation) => Visit(rows, operation);
        static void Visit(VGridRows rows, RowOperation operation)
        {
            foreach (var row in rows.ToList())
            {
                operation.Execute(row);
                if (operation.NeedsVisitChildren(row)) Visit(row.ChildRows, operation);
            }
        }
    }
}
