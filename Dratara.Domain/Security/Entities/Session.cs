using System;
using Dratara.Domain.Core;

namespace Dratara.Domain.Security.Entities
{
    /// <summary>
    /// One logged-in session of an operator: the token the client works under, where and when it
    /// logged in, when it was last used and whether it was closed.
    /// </summary>
    public class Session : EntityBase
    {
        public Guid Token { get; set; }

        public int OperatorID { get; set; }

        public Operator Operator { get; set; }

        public string Hostname { get; set; }

        public DateTime LoginTime { get; set; }

        public DateTime LastActivity { get; set; }

        public bool IsClosed { get; set; }

        /// <summary>
        /// When the operator logged off (none while the session is open or when it died).
        /// </summary>
        public DateTime? LogOffTime { get; set; }

        /// <summary>
        /// Whether the session is disabled (a disable state code).
        /// </summary>
        public byte Status { get; set; }
    }
}
