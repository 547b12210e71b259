// Stand-in for the filter editor of the control suite (DevExpress.XtraEditors.FilterControl and
// DevExpress.XtraEditors.Filtering, DevExpress.Data.Filtering, 22.2) as the data-access UI (002) uses
// it: the columns a filtered component offers (nested per table), its filter parameters, and a filter
// control where the criteria are typed as text over those columns. Written from 002's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors.Filtering;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.Data.Filtering
{
    /// <summary>A component whose rows a criteria filters.</summary>
    public interface IFilteredComponentBase
    {
        CriteriaOperator RowCriteria { get; set; }
        event EventHandler PropertiesChanged;
        event EventHandler RowFilterChanged;
    }
}

namespace DevExpress.XtraEditors.Filtering
{
    /// <summary>A column offered to a filter, possibly a group of child columns.</summary>
    public interface IBoundProperty
    {
        string Name { get; }
        string DisplayName { get; }
        Type Type { get; }
        bool IsAggregate { get; }
        bool HasChildren { get; }
        List<IBoundProperty> Children { get; }
        IBoundProperty Parent { get; set; }
    }
    public interface IBoundPropertyCollection : IList { }

    public interface IFilteredComponent : IFilteredComponentBase
    {
        IBoundPropertyCollection CreateFilterColumnCollection();
    }

    public interface IFilterParameter { string Name { get; } Type Type { get; } }
    public interface IFilterParametersOwner
    {
        IList<IFilterParameter> Parameters { get; }
        bool CanAddParameters { get; }
        void AddParameter(string name, Type type);
    }

    /// <summary>A filter column: its field name, caption, value type and editor.</summary>
    public abstract class FilterColumn : IBoundProperty
    {
        public abstract string ColumnCaption { get; }
        public abstract string FieldName { get; }
        public abstract Type ColumnType { get; }
        public abstract RepositoryItem ColumnEditor { get; }
        public abstract Image Image { get; }
        public virtual bool IsAggregate => false;
        public virtual bool HasChildren => false;
        public virtual List<IBoundProperty> Children => null;
        public virtual IBoundProperty Parent { get; set; }
        /// <summary>The field name under its parents' field names, e.g. "Orders.Id".</summary>
        public string GetFullName() => Parent is FilterColumn parent ? parent.GetFullName() + "." + FieldName : FieldName;
        string IBoundProperty.Name => FieldName;
        string IBoundProperty.DisplayName => ColumnCaption;
        Type IBoundProperty.Type => ColumnType;
        public override string ToString() => ColumnCaption;
    }

    /// <summary>The filter columns of a component.</summary>
    public class FilterColumnCollection : CollectionBase, IBoundPropertyCollection
    {
        public FilterColumn this[int index] => (FilterColumn)List[index];
        public void Add(FilterColumn column) => List.Add(column);
        /// <summary>Finds the parent of a full column name; the name is cut to the child's own part.</summary>
        protected virtual string GetParentFieldName(ref string name) => null;
    }

    public class ShowValueEditorEventArgs : EventArgs { }
    public delegate void ShowValueEditorEventHandler(object sender, ShowValueEditorEventArgs e);
}

namespace DevExpress.XtraEditors
{
    public class FilterChangedEventArgs : EventArgs { }
    public delegate void FilterChangedEventHandler(object sender, FilterChangedEventArgs e);

    /// <summary>Edits the criteria of a filtered component; the criteria are typed as text, with the component's columns listed for reference.</summary>
    public class FilterControl : XtraUserControl
    {
        readonly TextBox criteria = new TextBox { Dock = DockStyle.Fill, Multiline = true };
        readonly ListBox columns = new ListBox { Dock = DockStyle.Left, Width = 150 };
        IFilteredComponent sourceControl;
        bool settingText;

        public FilterControl()
        {
            Controls.Add(criteria);
            Controls.Add(columns);
            criteria.TextChanged += (s, e) => { if (!settingText) FilterChanged?.Invoke(this, new FilterChangedEventArgs()); };
            columns.DoubleClick += (s, e) => { if (columns.SelectedItem != null) criteria.SelectedText = "[" + ((ColumnItem)columns.SelectedItem).FullName + "]"; };
        }

        public event FilterChangedEventHandler FilterChanged;
        public event ShowValueEditorEventHandler BeforeShowValueEditor;
        public bool ShowOperandTypeIcon { get; set; }
        public bool ShowIsNullOperatorsForStrings { get; set; }
        public bool ShowGroupCommandsIcon { get; set; }
        public FilterColumnCollection FilterColumns { get; private set; }
        public FilterColumn DefaultColumn { get; private set; }

        /// <summary>The filtered component: its columns are offered and its criteria shown.</summary>
        public object SourceControl
        {
            get => sourceControl;
            set
            {
                sourceControl = value as IFilteredComponent;
                FilterColumns = sourceControl?.CreateFilterColumnCollection() as FilterColumnCollection;
                columns.Items.Clear();
                if (FilterColumns != null)
                    foreach (FilterColumn column in FilterColumns) AddColumnItems(column);
                FilterCriteria = sourceControl?.RowCriteria;
            }
        }
        void AddColumnItems(FilterColumn column)
        {
            if (column.Children == null) { columns.Items.Add(new ColumnItem(column)); return; }
            foreach (var child in column.Children.OfType<FilterColumn>())
            {
                if (child.Parent == null) child.Parent = column;
                AddColumnItems(child);
            }
        }
        public void SetDefaultColumn(FilterColumn column) { DefaultColumn = column; }

        public CriteriaOperator FilterCriteria
        {
            get => CriteriaOperator.Parse(criteria.Text);
            set
            {
                settingText = true;
                try { criteria.Text = CriteriaOperator.ToString(value); }
                finally { settingText = false; }
            }
        }

        class ColumnItem
        {
            public ColumnItem(FilterColumn column) { FullName = column.GetFullName(); }
            public string FullName { get; }
            public override string ToString() => FullName;
        }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    /// <summary>The handler of an in-place editor's value check (the value and its error travel in the grid's event arguments).</summary>
    public delegate void BaseContainerValidateEditorEventHandler(object sender, DevExpress.XtraGrid.Views.Base.BaseContainerValidateEditorEventArgs e);
}
