namespace Dratara.Application.Services.SystemInfoService
{
    /// <summary>
    /// The information about the system the application registers; no caller reads a member of it yet.
    /// </summary>
    public interface ISystemInfoService
    {
    }
}
