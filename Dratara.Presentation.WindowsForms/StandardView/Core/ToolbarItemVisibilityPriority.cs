namespace Dratara.Presentation.WindowsForms.StandardView.Core
{
    /// <summary>
    /// Where an item goes among a toolbar's or popup menu's items (their group index): the standard
    /// items come first, the items of a view after them.
    /// </summary>
    public enum ToolbarItemVisibilityPriority
    {
        Always = 0
    }
}
