using System.Collections.Generic;
using Dratara.Infrastructure.VirtualController.Core;

namespace Dratara.Infrastructure.VirtualController.WebService
{
    /// <summary>
    /// The client of a virtual controller service (the server that runs the virtual controllers).
    /// </summary>
    public interface IVirtualControllerServiceAdapter
    {
        /// <summary>Stops the service's virtual controller of the given type.</summary>
        void StopController(VirtualControllerServiceInfo serviceInfo, int controllerType);

        /// <summary>The virtual controllers the service offers to add.</summary>
        IList<VirtualControllerData> GetVirtualControllers(VirtualControllerServiceInfo serviceInfo);
    }
}
