namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The positions of the columns of a function key dialog's look-up lists.
    /// </summary>
    public static class ColumnIndexConstants
    {
        public const int FirscolumnIndex = 0;
        public const int SecondColumn = 1;
    }
}
