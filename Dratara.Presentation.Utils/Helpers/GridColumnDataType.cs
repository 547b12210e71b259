namespace Dratara.Presentation.Utils.Helpers
{
    /// <summary>
    /// The kind of values a grid column holds: a memo's text may run over several lines.
    /// </summary>
    public enum GridColumnDataType
    {
        Integer,
        String,
        Memo
    }
}
