/*
 * One access credential's person data for synchronization: first and last name, whether each is
 * inherited from the credential, an exit date, a pending operation code and any error.
 */
using System;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class KonePersonSynchronizationData
    {
        public int AccessCredentialID { get; set; }

        public string AccessCredentialName { get; set; }

        public DateTime? AccessExitDate { get; set; }

        public string FirstName { get; set; }

        public bool FirstNameInheritedFromCredential { get; set; }

        public string LastName { get; set; }

        public bool LastNameInheritedFromCredential { get; set; }

        public byte PendingOperation { get; set; }

        /// <summary>
        /// The error flag, nullable code and message are separate settable values; none is computed
        /// from another here.
        /// </summary>
        public bool SynchronizationError { get; set; }

        public int? SynchronizationErrorCode { get; set; }

        public string SynchronizationErrorMessage { get; set; }
    }
}
