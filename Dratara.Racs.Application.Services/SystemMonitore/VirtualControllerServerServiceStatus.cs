namespace Dratara.Racs.Application.Services.SystemMonitore
{
    /// <summary>
    /// The state of the service of a virtual controller server, as its monitor reports it.
    /// </summary>
    public class VirtualControllerServerServiceStatus
    {
        public VirtualControllerServerServiceData VirtualControllerServerServiceData { get; set; }
    }
}
