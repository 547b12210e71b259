using System.Collections.Generic;

namespace Dratara.Infrastructure.Device.RFT.Common.Objects
{
    /// <summary>
    /// A user stored on the reader: its ID and its fingerprint templates.
    /// </summary>
    public class RFTUserDTO
    {
        public uint ID { get; set; }

        public List<byte[]> Patterns { get; set; }
    }
}
