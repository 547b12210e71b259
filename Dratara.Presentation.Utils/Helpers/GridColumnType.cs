namespace Dratara.Presentation.Utils.Helpers
{
    /// <summary>
    /// The kind of editor a grid column shows its cells with (the view hands the column its repository item).
    /// </summary>
    public enum GridColumnType
    {
        LookUp
    }
}
