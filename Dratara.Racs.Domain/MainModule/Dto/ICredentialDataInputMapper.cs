using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Dto
{
    /// <summary>
    /// Turns a credential data input as imported into the object the importer stores.
    /// </summary>
    public interface ICredentialDataInputMapper
    {
        CredentialDataInput Map(CredentialDataInputData credentialDataInputData);
    }
}
