/*
 * A named fire protection system object with its external ID and name and a byte state.
 */
using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class FireProtectionSystemObject : NamedEntityBase
    {
        public byte FireProtectionSystemState { get; set; }

        public string FpsObjectID { get; set; }

        public string FpsObjectName { get; set; }
    }
}
