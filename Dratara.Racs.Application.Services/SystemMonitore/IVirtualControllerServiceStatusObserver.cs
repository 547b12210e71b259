namespace Dratara.Racs.Application.Services.SystemMonitore
{
    /// <summary>
    /// Told each change of the state of a virtual controller.
    /// </summary>
    public interface IVirtualControllerServiceStatusObserver
    {
        void Update(VirtualControllerServiceStatus virtualControllerServiceStatus);
    }
}
