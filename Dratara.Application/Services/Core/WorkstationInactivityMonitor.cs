namespace Dratara.Application.Services.Core
{
    /// <summary>
    /// The workstation inactivity monitor App registers; its members come with their first caller.
    /// </summary>
    public class WorkstationInactivityMonitor : IWorkstationInactivityMonitor
    {
    }
}
