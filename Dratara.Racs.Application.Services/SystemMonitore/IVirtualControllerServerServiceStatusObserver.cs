namespace Dratara.Racs.Application.Services.SystemMonitore
{
    /// <summary>
    /// Told each change of the state of a virtual controller server.
    /// </summary>
    public interface IVirtualControllerServerServiceStatusObserver
    {
        void Update(VirtualControllerServerServiceStatus virtualControllerServerServiceStatus);
    }
}
