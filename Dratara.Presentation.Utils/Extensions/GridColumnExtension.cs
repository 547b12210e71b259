/*
 * Chainable setters for DevExpress grid columns. Each one changes one or two properties of the
 * column and returns the same column, so a column can be built in one expression, such as
 * "Name".CreateColumn().Caption(text).AllowEdit(false). The column is changed in place and no copy
 * is made, so the order of calls matters only where two setters write the same property. Tag and
 * all Link overloads write column.Tag, and the last of them wins. The overloads that take
 * DefaultBoolean always store True or False, never Default, so they override the view's own
 * setting.
 */
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using Dratara.Presentation.Utils.Helpers;

namespace Dratara.Presentation.Utils.Extensions
{
    /// <summary>
    /// Fluent settings of a grid column, each returning the column.
    /// </summary>
    public static class GridColumnExtension
    {
        /// <summary>A column of the field: GridControlHelper.CreateColumn.</summary>
        public static GridColumn CreateColumn(this string fieldName, int order = 0, bool isSortColumn = false, int maxWidth = 0, string caption = "", int visibleIndex = -1, bool isVisible = true)
        {
            // Only passes the arguments through. The defaults (maxWidth 0, visibleIndex -1,
            // visible) are declared here and not checked.
            return GridControlHelper.CreateColumn(fieldName, order, isSortColumn, maxWidth, caption, visibleIndex, isVisible);
        }

        public static GridColumn Caption(this GridColumn column, string caption)
        {
            column.Caption = caption;
            return column;
        }

        public static GridColumn Width(this GridColumn column, int width)
        {
            column.Width = width;
            return column;
        }

        /// <summary>The column's header shows the image of that index, so aligned.</summary>
        public static GridColumn ImageIndex(this GridColumn column, int imageIndex, System.Drawing.StringAlignment alignment)
        {
            column.ImageOptions.ImageIndex = imageIndex;
            column.ImageAlignment = alignment;
            return column;
        }

        public static GridColumn MaxWidth(this GridColumn column, int maxWidth)
        {
            column.MaxWidth = maxWidth;
            return column;
        }

        public static GridColumn MinWidth(this GridColumn column, int minWidth)
        {
            column.MinWidth = minWidth;
            return column;
        }

        public static GridColumn HeaderHAlignment(this GridColumn column, HorzAlignment alignment = HorzAlignment.Center)
        {
            // Appearance text options are applied only when UseTextOptions is true. Without the
            // next line, the alignment would be ignored.
            column.AppearanceHeader.TextOptions.HAlignment = alignment;
            column.AppearanceHeader.Options.UseTextOptions = true;
            return column;
        }

        public static GridColumn HeaderWordWrap(this GridColumn column, WordWrap wordWrap = WordWrap.Wrap)
        {
            // UseTextOptions is set for the same reason as in HeaderHAlignment; without it, the
            // wrap mode is ignored.
            column.AppearanceHeader.TextOptions.WordWrap = wordWrap;
            column.AppearanceHeader.Options.UseTextOptions = true;
            return column;
        }

        public static GridColumn CellHorzAlignment(this GridColumn column, HorzAlignment alignment = HorzAlignment.Center)
        {
            // These are cell appearance settings, separate from the header ones. Without
            // UseTextOptions they have no effect.
            column.AppearanceCell.TextOptions.HAlignment = alignment;
            column.AppearanceCell.Options.UseTextOptions = true;
            return column;
        }

        public static GridColumn CellVertAlignment(this GridColumn column, VertAlignment alignment)
        {
            column.AppearanceCell.TextOptions.VAlignment = alignment;
            column.AppearanceCell.Options.UseTextOptions = true;
            return column;
        }

        public static GridColumn Tag(this GridColumn column, object tag)
        {
            // Replaces whatever Tag held, including a CLinkObject set by Link.
            column.Tag = tag;
            return column;
        }

        /// <summary>The cells are shown and edited by the repository item.</summary>
        public static GridColumn RepositoryItem(this GridColumn column, RepositoryItem repositoryItem)
        {
            column.ColumnEdit = repositoryItem;
            return column;
        }

        public static GridColumn Visible(this GridColumn column, bool visible)
        {
            column.Visible = visible;
            return column;
        }

        public static GridColumn ShowCaption(this GridColumn column, bool showCaption)
        {
            // Hides only the header text. The column and its cells stay visible.
            column.OptionsColumn.ShowCaption = showCaption;
            return column;
        }

        public static GridColumn VisibleInCustomizationForm(this GridColumn column, bool visible)
        {
            // Decides whether the column is listed in the view's customization form, where a user
            // can bring hidden columns back.
            column.OptionsColumn.ShowInCustomizationForm = visible;
            return column;
        }

        /// <summary>The column's cells link to the object of that kind whose id the row holds in propertyId.</summary>
        public static GridColumn Link(this GridColumn column, short objectCode, string propertyName, string propertyId)
        {
            // Overwrites any earlier Tag; code that expects a link reads it as a CLinkObject.
            column.Tag = new CLinkObject(objectCode, propertyName, propertyId);
            return column;
        }

        /// <summary>As above, the object's code given as linkMinWidth and the row's id property as foreignPropertyName.</summary>
        public static GridColumn Link(this GridColumn column, int linkMinWidth, string propertyName, string foreignPropertyName)
        {
            // A value outside the short range is not preserved by this cast.
            return Link(column, (short)linkMinWidth, propertyName, foreignPropertyName);
        }

        /// <summary>The column's cells link, the way linkType gives, to the object whose id the row holds in propertyId.</summary>
        public static GridColumn Link(this GridColumn column, GridColumnLinkType linkType, string propertyName, string propertyId)
        {
            // The enum member's numeric value becomes the ObjectCode.
            return Link(column, (short)linkType, propertyName, propertyId);
        }

        public static GridColumn DisplayFormatString(this GridColumn column, string formatString, FormatType formatType)
        {
            // The format string is read according to the FormatType. With Numeric, "n2" shows two
            // decimal places.
            column.DisplayFormat.FormatType = formatType;
            column.DisplayFormat.FormatString = formatString;
            return column;
        }

        public static GridColumn UnboundType(this GridColumn column, UnboundColumnType unboundType)
        {
            // Any type other than Bound makes the column unbound, so its values do not come from a
            // data source field of that name.
            column.UnboundType = unboundType;
            return column;
        }

        public static GridColumn AllowFocus(this GridColumn column, bool allowFocus = true)
        {
            column.OptionsColumn.AllowFocus = allowFocus;
            return column;
        }

        public static GridColumn AllowEdit(this GridColumn column, bool allowEdit = true)
        {
            column.OptionsColumn.AllowEdit = allowEdit;
            return column;
        }

        public static GridColumn AllowSort(this GridColumn column, bool allowSort = true)
        {
            // A false argument gives DefaultBoolean.False, which overrides a view that allows
            // sorting. There is no way to return to Default through this method.
            column.OptionsColumn.AllowSort = allowSort ? DefaultBoolean.True : DefaultBoolean.False;
            return column;
        }

        public static GridColumn AllowMove(this GridColumn column, bool allowMove)
        {
            column.OptionsColumn.AllowMove = allowMove;
            return column;
        }

        public static GridColumn AllowFilter(this GridColumn column, bool allowFilter)
        {
            column.OptionsFilter.AllowFilter = allowFilter;
            return column;
        }

        public static GridColumn AllowShowHide(this GridColumn column, bool allowShowHide)
        {
            column.OptionsColumn.AllowShowHide = allowShowHide;
            return column;
        }

        public static GridColumn Printable(this GridColumn column, bool printable)
        {
            // Like AllowSort, maps the bool to True or False, never Default.
            column.OptionsColumn.Printable = printable ? DefaultBoolean.True : DefaultBoolean.False;
            return column;
        }

        public static GridColumn FixedWidth(this GridColumn column, bool fixedWidth = true)
        {
            // A fixed-width column keeps its width when the view resizes columns to fit.
            column.OptionsColumn.FixedWidth = fixedWidth;
            return column;
        }

        public static GridColumn SortOrder(this GridColumn column, ColumnSortOrder sortOrder)
        {
            // Setting any order other than None sorts the view by this column.
            column.SortOrder = sortOrder;
            return column;
        }

        public static GridColumn SortIndex(this GridColumn column, int sortIndex = 0)
        {
            // The position among the sort columns; the default 0 makes this column sorted first.
            column.SortIndex = sortIndex;
            return column;
        }

        public static GridColumn SortMode(this GridColumn column, ColumnSortMode sortMode)
        {
            // Chooses what is compared when sorting, such as the edit value or the displayed text.
            column.SortMode = sortMode;
            return column;
        }

        public static GridColumn GroupIndex(this GridColumn column, int groupIndex)
        {
            // A value of 0 or more groups the view by this column at that level; -1 removes the
            // grouping.
            column.GroupIndex = groupIndex;
            return column;
        }
    }
}
