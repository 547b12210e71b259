namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The positions of the buttons of a function key dialog's assigned object editor (0 opens its list).
    /// </summary>
    public static class ButtonIndexConstants
    {
        public const int AddButton = 1;
        public const int EditButton = 2;
    }
}
