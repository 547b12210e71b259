using System;

namespace Dratara.Infrastructure.Device.RFT14
{
    /// <summary>
    /// Makes the driver of an RFT14 reader; the reader is reached over the LAN.
    /// </summary>
    public class RFT14DraneNoriceFactory : IDraneNoriceFactory
    {
        public IDraneNorice Make(ConnectionParameters connectionParameters)
        {
            switch (connectionParameters.ConnectionChannel)
            {
                case CommunicationChannelType.Lan:
                    return new RFT14DraneNoriceLan(connectionParameters);
                default:
                    throw new ArgumentException("Unknown ConnectionParameters type - " + connectionParameters.GetType().Name);
            }
        }
    }
}
