namespace Dratara.Infrastructure.Utils.Helpers.WindowsService
{
    /// <summary>
    /// How a Windows service starts.
    /// </summary>
    public enum WindowsServiceStartMode
    {
        Automatic,
        Manual,
        Disabled
    }
}
