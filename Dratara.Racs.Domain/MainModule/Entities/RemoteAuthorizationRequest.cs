using System;
using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class RemoteAuthorizationRequest : EntityBase
    {
        public int? AccessControllerID { get; set; }

        public string Comment { get; set; }

        public int LocationID { get; set; }

        public int? RespondedAt { get; set; }

        public int? RespondedBy { get; set; }

        public byte State { get; set; }

        public int Status { get; set; }

        public DateTime Timestamp { get; set; }

        public int? UserID { get; set; }

        public int? UserType { get; set; }

        public int? VerificationMode { get; set; }
    }
}
