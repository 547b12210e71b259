namespace Dratara.Presentation.Utils.Helpers
{
    /// <summary>Where a link column's cells lead: List, to the linked object in its list.</summary>
    public enum GridColumnLinkType : short
    {
        List = 0
    }
}
