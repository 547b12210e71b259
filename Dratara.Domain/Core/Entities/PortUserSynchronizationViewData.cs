/*
 * One credential's row: badge number, credential ID, error code and message, a pending
 * OperationType, a byte status, and flags for selection, deletion and names taken from the
 * credential; plain properties with no logic.
 */
namespace Dratara.Domain.Core.Entities
{
    public class PortUserSynchronizationViewData
    {
        public string BadgeNumber { get; set; }

        public int CredentialID { get; set; }

        public int ErrorCode { get; set; }

        public string ErrorMessage { get; set; }

        public bool FirstNameFromCredential { get; set; }

        public bool LastNameFromCredential { get; set; }

        public OperationType PendingOperation { get; set; }

        public bool Selected { get; set; }

        public byte SynchronizationStatus { get; set; }

        public bool WasDeleted { get; set; }
    }
}
