namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The command codes a function key dialog answers itself (its sibling dialogs name them by value).
    /// </summary>
    public enum CommandName : short
    {
        Apply = 1041
    }
}
