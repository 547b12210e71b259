namespace Dratara.Application.Services.Images
{
    /// <summary>
    /// Pictures of a system object besides its own, asked for in place of a command code
    /// (ISystemImageService.GetSvgSystemObjectImage).
    /// </summary>
    public enum SystemObjectImageName : short
    {
        Log
    }
}
