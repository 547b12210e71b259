using System;
using System.Collections.Generic;
using Dratara.Infrastructure.VirtualController.Core;

namespace Dratara.Infrastructure.VirtualController.WebService
{
    /// <summary>
    /// Stand-in for the client of the remote virtual controller service: that server (which runs
    /// the virtual controllers) and its service contract are not part of this program, so no
    /// request can be sent to it and each call fails as with a service that cannot be reached.
    /// </summary>
    public class RemoteVirtualControllerServiceAdapter : IVirtualControllerServiceAdapter
    {
        public void StopController(VirtualControllerServiceInfo serviceInfo, int controllerType)
        {
            throw new InvalidOperationException(string.Format(
                "The virtual controller service at {0}:{1} cannot be reached.", serviceInfo.Address, serviceInfo.Port));
        }

        public IList<VirtualControllerData> GetVirtualControllers(VirtualControllerServiceInfo serviceInfo)
        {
            throw new InvalidOperationException(string.Format(
                "The virtual controller service at {0}:{1} cannot be reached.", serviceInfo.Address, serviceInfo.Port));
        }
    }
}
