namespace Dratara.Infrastructure.Utils.Helpers.WindowsService
{
    /// <summary>
    /// The state of a Windows service (the values of the service control manager).
    /// </summary>
    public enum WindowsServiceStatus
    {
        Stopped = 1,
        StartPending = 2,
        StopPending = 3,
        Running = 4,
        ContinuePending = 5,
        PausePending = 6,
        Paused = 7
    }
}
