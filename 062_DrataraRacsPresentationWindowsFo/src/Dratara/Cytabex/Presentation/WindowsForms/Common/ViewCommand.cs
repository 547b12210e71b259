namespace Dratara.Cytabex.Presentation.WindowsForms.Common
{
    /// <summary>
    /// The command codes a view answers itself (its sibling views name them by value).
    /// </summary>
    public enum ViewCommand : short
    {
        AccessPointTest = 1
    }
}
