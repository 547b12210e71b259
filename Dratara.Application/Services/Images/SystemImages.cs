namespace Dratara.Application.Services.Images
{
    /// <summary>
    /// The codes of the state pictures an object's icon is narrowed by (passed as the command code of
    /// ISystemImageService.GetSvgSystemObjectImage).
    /// </summary>
    public enum SystemImages : short
    {
        ARMED = 1,

        Credentials64X64,
    }
}
