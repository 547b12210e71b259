namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
    /// <summary>
    /// Values run 0 to 4 in declaration order, so reordering changes any numeric comparison.
    /// </summary>
    public enum TickMarkMode
    {
        Minimum,

        Basic,

        Normal,

        Detail,

        Undermark
    }
}
