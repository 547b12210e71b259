// Stand-in for DevExpress.Data (control suite 22.2): sort orders, unbound column types, selection change
// arguments, the mask settings of DevExpress.Data.Mask and the criteria of DevExpress.Data.Filtering.
using System;
using System.ComponentModel;

namespace DevExpress.Data
{
    public enum ColumnSortOrder { None, Ascending, Descending }
    public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }
    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }
    public enum CustomSummaryProcess { Start, Calculate, Finalize }
    public enum DataUpdateSource { Unknown }

    public class SelectionChangedEventArgs : EventArgs
    {
        public SelectionChangedEventArgs() : this(CollectionChangeAction.Refresh, int.MinValue) { }
        public SelectionChangedEventArgs(CollectionChangeAction action, int controllerRow) { Action = action; ControllerRow = controllerRow; }
        public CollectionChangeAction Action { get; }
        public int ControllerRow { get; }
    }
    public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);

    public class CustomSummaryEventArgs : EventArgs
    {
        public object Item { get; set; }
        public object FieldValue { get; set; }
        public object TotalValue { get; set; }
        public bool TotalValueReady { get; set; }
        public int RowHandle { get; set; }
        public CustomSummaryProcess SummaryProcess { get; set; }
        public bool IsTotalSummary { get; set; }
        public bool IsGroupSummary { get; set; }
    }
    public delegate void CustomSummaryEventHandler(object sender, CustomSummaryEventArgs e);

    public class UnboundColumnDataEventArgs : EventArgs
    {
        public UnboundColumnDataEventArgs(int listSourceRowIndex, object row, bool isGetData) { ListSourceRowIndex = listSourceRowIndex; Row = row; IsGetData = isGetData; }
        public int ListSourceRowIndex { get; }
        public object Row { get; }
        public bool IsGetData { get; }
        public bool IsSetData => !IsGetData;
        public object Value { get; set; }
    }
}

namespace DevExpress.Data.Filtering
{
    /// <summary>A filter condition as text; the grid stand-in reads only the parts its callers set.</summary>
    [Serializable]
    public class CriteriaOperator
    {
        readonly string text;
        protected CriteriaOperator() { }
        CriteriaOperator(string text) { this.text = text; }
        public static CriteriaOperator Parse(string criteria, params object[] parameters) => string.IsNullOrEmpty(criteria) ? null : new CriteriaOperator(criteria);
        public static string ToString(CriteriaOperator criteria) => criteria?.ToString() ?? string.Empty;
        public override string ToString() => text ?? string.Empty;
        public static bool ReferenceEqualsNull(CriteriaOperator criteria) => ReferenceEquals(criteria, null);
    }

    public class OperandProperty : CriteriaOperator
    {
        public OperandProperty() { }
        public OperandProperty(string propertyName) { PropertyName = propertyName; }
        public string PropertyName { get; set; }
        public override string ToString() => "[" + PropertyName + "]";
    }
    public class OperandValue : CriteriaOperator
    {
        public OperandValue() { }
        public OperandValue(object value) { Value = value; }
        public object Value { get; set; }
        public override string ToString() => Value is string s ? "'" + s.Replace("'", "''") + "'" : Convert.ToString(Value, System.Globalization.CultureInfo.InvariantCulture);
    }
}

namespace DevExpress.Data.Mask
{

    public class MaskManager { }
    public class RegExpMaskManager : MaskManager
    {
        public RegExpMaskManager() { }
        public RegExpMaskManager(string mask, bool reverse, bool isAutoComplete, bool isOptimistic, bool showPlaceHolders, char anySymbolHolder, System.Globalization.CultureInfo culture) { Mask = mask; }
        public string Mask { get; }
    }
}

