namespace Dratara.Racs.Application.Services.SystemMonitore
{
    /// <summary>
    /// The state of the service of a virtual controller, as its monitor reports it.
    /// </summary>
    public class VirtualControllerServiceStatus
    {
        public VirtualControllerServiceData VirtualControllerServiceData { get; set; }
    }
}
