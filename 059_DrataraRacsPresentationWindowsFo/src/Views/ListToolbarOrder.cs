namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The places of the list toolbar's standard buttons (add, edit, delete), after which a view inserts its own.
    /// </summary>
    public enum ListToolbarOrder
    {
        Add = 0,
        Edit = 1,
        Delete = 2
    }
}
