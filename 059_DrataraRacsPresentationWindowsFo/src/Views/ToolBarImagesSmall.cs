namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The places of the small toolbar images some lists add their own buttons at (the toolbar's group index: after
    /// the standard buttons, as the other lists' own buttons).
    /// </summary>
    public enum ToolBarImagesSmall
    {
        Execute = 4,
    }
}
