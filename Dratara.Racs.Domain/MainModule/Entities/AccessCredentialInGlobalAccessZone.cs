/*
 * Entity that records a single access credential by its ID.
 */
using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class AccessCredentialInGlobalAccessZone : EntityBase
    {
        public int AccessCredentialID { get; set; }
    }
}
