using System.Collections.Generic;

namespace Dratara.Infrastructure.Fingerprint.Common
{
    /// <summary>
    /// A user with the fingerprint templates to store on a reader.
    /// </summary>
    public class FingerprintUserDTO
    {
        public int ID { get; set; }

        public List<byte[]> Patterns { get; set; }
    }
}
