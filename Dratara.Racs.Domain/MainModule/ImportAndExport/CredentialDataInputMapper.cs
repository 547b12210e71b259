using Dratara.Racs.Domain.MainModule.Dto;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.ImportAndExport
{
    /// <summary>
    /// Copies an imported credential data input's values onto a new credential data input.
    /// </summary>
    public class CredentialDataInputMapper : DataMapper<CredentialDataInputData, CredentialDataInput>, ICredentialDataInputMapper
    {
    }
}
