/*
 * A request to authorize a user remotely at a location: when it was made, its status and comment,
 * and the user, user type and verification mode involved.
 */
using System;
using Dratara.Domain.Core;
using Dratara.Racs.Domain.MainModule.Enumerations;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class RemoteAuthorizationRequest : EntityBase
    {
        public int? AccessControllerID { get; set; }

        public string Comment { get; set; }

        public int LocationID { get; set; }

        /// <summary>
        /// Nullable, so a request that no one has answered can leave both the time and the
        /// responder empty.
        /// </summary>
        public DateTime? RespondedAt { get; set; }

        public int? RespondedBy { get; set; }

        public byte State { get; set; }

        public RemoteAuthorizationRequestStatus Status { get; set; }

        public DateTime Timestamp { get; set; }

        public int? UserID { get; set; }

        public AccessUserType? UserType { get; set; }

        public AuthorizationMode? VerificationMode { get; set; }
    }
}
