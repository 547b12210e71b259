namespace Dratara.Application.Services.Images.Rasters.Constants
{
    /// <summary>The layouts of a system object's raster image: round and coloured, or so and marked as in conflict.</summary>
    public enum SystemObjectLayout : byte
    {
        RoundColorLayout,
        RoundColorConflictedLayout
    }
}
