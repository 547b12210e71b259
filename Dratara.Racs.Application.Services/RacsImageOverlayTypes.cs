namespace Dratara.Racs.Application.Services
{
    /// <summary>
    /// The image versions of a folder icon with an overlay: the clips of a folder of a controller's hardware
    /// resources, and the same clips marking a conflict.
    /// </summary>
    public static class RacsImageOverlayTypes
    {
        public const byte Clips = 1;

        public const byte ClipsConflict = 2;
    }
}
