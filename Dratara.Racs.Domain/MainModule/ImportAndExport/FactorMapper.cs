using Dratara.Racs.Domain.MainModule.Dto;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.ImportAndExport
{
    /// <summary>
    /// Copies an imported factor's name, value and type name onto an authentication factor; the
    /// importer links it to its credential and type.
    /// </summary>
    public class FactorMapper : IFactorMapper
    {
        public CredentialAuthenticationFactor Map(FactorData factorData)
        {
            return new CredentialAuthenticationFactor
            {
                Name = factorData.Name,
                Value = factorData.Value,
                FactorTypeName = factorData.FactorTypeName
            };
        }
    }
}
