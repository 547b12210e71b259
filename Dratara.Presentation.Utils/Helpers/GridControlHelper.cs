using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;

namespace Dratara.Presentation.Utils.Helpers
{
    /// <summary>
    /// Creates the columns of the views' grids (views call it by name through a static import, or as a field name's
    /// extension, GridColumnExtension.CreateColumn); the column extensions set the rest fluently.
    /// </summary>
    public static class GridControlHelper
    {
        /// <summary>
        /// A visible column of the field at its place (order), or at visibleIndex (colVisibleIndex) when that is set;
        /// the third argument (named isSortColumn by its callers) marks the column the user edits in place (a comment, an
        /// assign view's check box), which sorts nothing; a positive maxWidth caps its width; a column made invisible is hidden.
        /// </summary>
        public static GridColumn CreateColumn(string fieldName, int order = 0, bool isSortColumn = false, int maxWidth = 0, string caption = "", int visibleIndex = -1, bool isVisible = true, int colVisibleIndex = -1)
        {
            var column = new GridColumn
            {
                Name = "column" + fieldName,
                FieldName = fieldName,
                Caption = caption,
                VisibleIndex = colVisibleIndex >= 0 ? colVisibleIndex : visibleIndex >= 0 ? visibleIndex : order,
                Visible = isVisible
            };
            if (isSortColumn)
            {
                column.OptionsColumn.AllowEdit = true;
            }
            if (maxWidth > 0)
            {
                column.MaxWidth = maxWidth;
                column.Width = maxWidth;
            }
            return column;
        }

        /// <summary>
        /// A visible column of the field name at its place (index), of the given width when positive and caption; visible
        /// says whether the grid's column chooser offers it; imageIndex (-1 or null: none) is its header's picture, which the
        /// grid here does not draw.
        /// </summary>
        public static GridColumn CreateColumn(string name, int index, bool visible, int width, string caption, int? imageIndex)
        {
            var column = CreateColumn(name, index, caption: caption);
            column.OptionsColumn.ShowInCustomizationForm = visible;
            if (width > 0)
            {
                column.Width = width;
            }
            return column;
        }

        /// <summary>A visible column of the field, placed after the grid's columns, whose cells show the editor of its type.</summary>
        public static GridColumn CreateColumn(string fieldName, GridColumnType columnType)
        {
            var column = CreateColumn(fieldName);
            column.VisibleIndex = int.MaxValue;
            return column;
        }

        /// <summary>A column as above whose zero values show as empty when observeNullables is Zero.</summary>
        public static GridColumn CreateColumn(string fieldName, int order, bool isSortColumn, ObserveNullables observeNullables)
        {
            var column = CreateColumn(fieldName, order, isSortColumn);
            if (observeNullables == ObserveNullables.Zero)
            {
                column.DisplayFormat.FormatType = FormatType.Numeric;
                column.DisplayFormat.FormatString = "#";
            }
            return column;
        }

        /// <summary>A column of the field whose values are of the given kind; a memo's cells show their text in a memo editor.</summary>
        public static GridColumn CreateColumn(string fieldName, GridColumnDataType dataType)
        {
            var column = CreateColumn(fieldName);
            if (dataType == GridColumnDataType.Memo)
            {
                column.ColumnEdit = new RepositoryItemMemoEdit();
            }
            return column;
        }
    }
}
