// Plain stand-in for the vertical grid of the suite (DevExpress.XtraVerticalGrid; version 22.2): a property
// grid shown as a System.Windows.Forms.PropertyGrid of its selected object, and editor rows.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraVerticalGrid.Rows;

namespace DevExpress.XtraVerticalGrid.Rows
{
    public class RowProperties { public RowProperties() { } public RowProperties(string fieldName) { FieldName = fieldName; } public string FieldName { get; set; } public string Caption { get; set; } public RepositoryItem RowEdit { get; set; } public bool ReadOnly { get; set; } public object Value { get; set; } public FormatInfo Format { get; } = new FormatInfo(); }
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
}

namespace DevExpress.XtraVerticalGrid
{
    using DevExpress.XtraVerticalGrid.Events;

    public class VGridOptionsMenu { public bool EnableContextMenu { get; set; } = true; }
    public class VGridOptionsView { public DefaultBoolean AllowReadOnlyRowAppearance { get; set; } public DefaultBoolean ShowRowBrick { get; set; } public bool ShowRootCategories { get; set; } = true; public bool ShowButtons { get; set; } = true; public bool ShowHorzLines { get; set; } = true; public bool ShowVertLines { get; set; } = true; public int FixedLineWidth { get; set; } }
    public class VGridOptionsBehavior { public bool ShowOnlyBrowsableProperties { get; set; } public bool ResizeRowValues { get; set; } = true; public bool ResizeRowHeaders { get; set; } = true; public bool Editable { get; set; } = true; public bool AllowCollapseRows { get; set; } = true; public bool UseEnterAsTab { get; set; } public bool AutoSelectAllInEditor { get; set; } = true; }
    public class VGridAppearanceCollection { public AppearanceObject RowHeaderPanel { get; } = new AppearanceObject(); public AppearanceObject RecordValue { get; } = new AppearanceObject(); public AppearanceObject Category { get; } = new AppearanceObject(); }

    /// <summary>A grid of a selected object's properties (on System.Windows.Forms.PropertyGrid).</summary>
    public class PropertyGridControl : DevExpress.XtraEditors.BaseControl, ISupportInitialize
    {
        readonly PropertyGrid grid = new PropertyGrid { Dock = DockStyle.Fill, ToolbarVisible = false, HelpVisible = false };
        public PropertyGridControl()
        {
            Controls.Add(grid);
            grid.PropertyValueChanged += (s, e) => CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(new EditorRow(e.ChangedItem.PropertyDescriptor?.Name), e.ChangedItem.Value));
        }
        public event CellValueChangedEventHandler CellValueChanged;
        public event CustomDrawRowHeaderCellEventHandler CustomDrawRowHeaderCell;
        public event CustomDrawRowValueCellEventHandler CustomDrawRowValueCell;
        public object SelectedObject { get => grid.SelectedObject; set => grid.SelectedObject = value; }
        public object[] SelectedObjects { get => grid.SelectedObjects; set => grid.SelectedObjects = value; }
        public VGridRows Rows { get; } = new VGridRows();
        public VGridRowsIterator RowsIterator => new VGridRowsIterator(Rows);
        public DefaultEditorCollection DefaultEditors { get; } = new DefaultEditorCollection();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public VGridOptionsView OptionsView { get; } = new VGridOptionsView();
        public VGridOptionsBehavior OptionsBehavior { get; } = new VGridOptionsBehavior();
        public VGridOptionsMenu OptionsMenu { get; } = new VGridOptionsMenu();
        public void BestFit() { }
        public VGridAppearanceCollection Appearance { get; } = new VGridAppearanceCollection();
        public bool FindPanelVisible { get; set; }
        public int RecordWidth { get; set; }
        public int RowHeaderWidth { get; set; }
        public bool AutoGenerateRows { get; set; } = true;
        public BaseRow FocusedRow { get; set; }
        public void RetrieveFields() { }
        public void RetrieveFields(bool forceRecreate) { }
        public void UpdateRows() => grid.Refresh();
        public void BeginUpdate() { }
        public void EndUpdate() => grid.Refresh();
        public new void Refresh() => grid.Refresh();
    }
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
