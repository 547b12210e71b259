using System.Collections.Generic;
using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class PosTerminal : VirtualTerminal
    {
        public int AuthenticationTimeout { get; set; }

        public int AuthorizationTimeout { get; set; }

        public int? DeviceID { get; set; }

        public string DeviceName { get; set; }

        public ICollection<Feeder> Feeders { get; set; }

        /// <summary>
        /// The row's state in a list (4: deleted by another user).
        /// </summary>
        public byte State { get; set; }
    }
}
