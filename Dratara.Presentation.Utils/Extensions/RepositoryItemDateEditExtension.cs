using DevExpress.XtraEditors.Repository;

namespace Dratara.Presentation.Utils.Extensions
{
    /// <summary>
    /// Fluent settings of a date editor, each returning the editor.
    /// </summary>
    public static class RepositoryItemDateEditExtension
    {
        /// <summary>The text shown where there is no date.</summary>
        public static RepositoryItemDateEdit NullText(this RepositoryItemDateEdit item, string nullText)
        {
            item.NullText = nullText;
            return item;
        }
    }
}
