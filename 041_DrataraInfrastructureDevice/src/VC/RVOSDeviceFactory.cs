/*
 * Builds a new RVOSDraneNorice on each call from connection parameters. MEF exports the class as
 * IRvosDeviceFactory so importers can receive it through composition.
 */
using System.ComponentModel.Composition;
using Dratara.Infrastructure.Device.RVOS;

namespace Dratara.Infrastructure.Device.VC
{
    [Export(typeof(IRvosDeviceFactory))]
    public class RVOSDeviceFactory : IRvosDeviceFactory
    {
        public RVOSDraneNorice Make(RvosConnectionParameters connectionParameters)
        {
            // Passes the parameter fields positionally, so their order must match the
            // constructor's.
            return new RVOSDraneNorice(connectionParameters.Address, 
                connectionParameters.Port, 
                connectionParameters.User, 
                connectionParameters.Password, 
                connectionParameters.Key);
        }
    }
}
