namespace Dratara.Application.Services.Colors
{
    /// <summary>
    /// Codes of the colours of a map's own elements (ISystemColorService.GetMiscColor).
    /// </summary>
    public static class MapMiscColor
    {
        /// <summary>An area of a map that shows no state (its default and deleted fill).</summary>
        public const int MapAreaElement = 100;
    }
}
