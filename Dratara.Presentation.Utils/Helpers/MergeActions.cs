namespace Dratara.Presentation.Utils.Helpers
{
    /// <summary>How a followed link shows its object: OpenInNewTab, in a document of its own.</summary>
    public enum MergeActions : short
    {
        OpenInNewTab = 0
    }
}
