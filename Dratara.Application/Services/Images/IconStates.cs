namespace Dratara.Application.Services.Images
{
    /// <summary>The image versions of a system object that is offline (normal) or online.</summary>
    public enum IconStates : byte
    {
        Normal,
        Online
    }
}
