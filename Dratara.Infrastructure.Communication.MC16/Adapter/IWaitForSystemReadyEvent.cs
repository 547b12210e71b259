namespace Dratara.Infrastructure.Communication.MC16.Adapter
{
    /// <summary>
    /// Waits for a controller's system ready event after a restart; the application registers it, and no caller resolves or calls it yet.
    /// </summary>
    public interface IWaitForSystemReadyEvent
    {
    }
}
