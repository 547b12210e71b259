namespace Dratara.Application.Services.Core
{
    /// <summary>
    /// Tells when the operator has done nothing at the workstation. App registers it; nothing calls a member of it
    /// yet, so it has none.
    /// </summary>
    public interface IWorkstationInactivityMonitor
    {
    }
}
