using System.Collections.Generic;
using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class OtisVirtualTerminal : VirtualTerminal
    {
        public int AccessPointID { get; set; }

        /// <summary>
        /// The access point's name, as the terminals list shows it (set by the list's presenter).
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public string AccessPointName { get; set; }

        public string Address { get; set; }

        public bool AuditRecord { get; set; }

        public ICollection<FunctionKey> FunctionKeys { get; set; }

        public byte OperationMode { get; set; }

        public bool PinCodeEntry { get; set; }

        /// <summary>
        /// The row's state in a list (4: deleted by another user).
        /// </summary>
        public byte State { get; set; }
    }
}
