using Dratara.Racs.Domain.MainModule.Dto;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.ImportAndExport
{
    /// <summary>
    /// Copies an imported factor type's values onto a new factor type (its classes are found by the import).
    /// </summary>
    public class FactorTypeMapper : DataMapper<FactorTypeData, CredentialAuthenticationFactorType>, IFactorTypeMapper
    {
    }
}
