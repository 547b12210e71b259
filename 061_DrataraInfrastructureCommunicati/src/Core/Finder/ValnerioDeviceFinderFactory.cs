/*
 * Chooses a device finder by connection channel: Rs485 gets RsValnerioDeviceFinder built from the
 * parameters, and every other channel gets the finder that returns nothing.
 */
using Dratara.Infrastructure.Device;

namespace Dratara.Infrastructure.Communication.Valnerio3Net.Core.Finder
{
    public static class ValnerioDeviceFinderFactory
    {
        public static IValnerioDeviceFinder Create(ConnectionParameters parameters)
        {
            switch( parameters.ConnectionChannel )
            {
                case CommunicationChannelType.Rs485:
                    return new RsValnerioDeviceFinder(parameters);
                default:                    
                    return new DefaultValnerioDeviceFinder();
            }
        }
    }
}
