using Dratara.Domain.Core;

namespace Dratara.Domain.Security.Enumerations
{
    /// <summary>
    /// A fingerprint reader the program enrols fingerprints with.
    /// </summary>
    public class FingerprintDevice : NamedEntityBase
    {
        public FingerprintDevice Clone()
        {
            return CloneEntity<FingerprintDevice>();
        }

        /// <summary>
        /// The communication server the device is connected to.
        /// </summary>
        public int CommunicationServerID { get; set; }
    }
}
