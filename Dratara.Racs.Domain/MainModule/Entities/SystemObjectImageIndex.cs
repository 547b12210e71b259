namespace Dratara.Racs.Domain.MainModule.Entities
{
    /// <summary>The image versions of a system object's folder: the one shown while it is in conflict with the physical side.</summary>
    public static class SystemObjectImageIndex
    {
        public const byte CONFLICT = 1;
    }
}
