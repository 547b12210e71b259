using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace Dratara.Presentation.Utils.Extensions
{
    /// <summary>
    /// Fluent settings of a look-up editor, each returning the editor.
    /// </summary>
    public static class RepositoryItemLookUpEditExtension
    {
        /// <summary>Adds a column of the drop-down list; a width of 0 keeps the default width.</summary>
        public static RepositoryItemLookUpEdit AddColumn(this RepositoryItemLookUpEdit item, string fieldName, string caption = null, int width = 0)
        {
            var column = new LookUpColumnInfo(fieldName, caption ?? fieldName);
            if (width > 0)
            {
                column.Width = width;
            }
            item.Columns.Add(column);
            return item;
        }

        public static RepositoryItemLookUpEdit ShowHeader(this RepositoryItemLookUpEdit item, bool showHeader)
        {
            item.ShowHeader = showHeader;
            return item;
        }

        public static RepositoryItemLookUpEdit NullText(this RepositoryItemLookUpEdit item, string nullText)
        {
            item.NullText = nullText;
            return item;
        }
    }
}
