using System.Collections.Generic;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Dto
{
    /// <summary>
    /// Turns an imported credential into the credential the importer stores (its factors and
    /// rights are imported apart).
    /// </summary>
    public interface ICredentialMapper
    {
        AccessCredential Map(CredentialData credentialData);

        /// <summary>
        /// A copy of the credential with the supported properties taken from the imported one.
        /// </summary>
        AccessCredential MapSupportedProperties(AccessCredential credential, CredentialData credentialData, IList<CredentialDataProperty> supportedProperties);
    }
}
