namespace Dratara.Application.Services.Colors
{
    /// <summary>
    /// Codes of the colours of other elements the views draw (ISystemColorService.GetMiscColor).
    /// </summary>
    public static class MiscColor
    {
        /// <summary>The names of objects drawn on a map.</summary>
        public const int EntityNameColor = 1;
    }
}
