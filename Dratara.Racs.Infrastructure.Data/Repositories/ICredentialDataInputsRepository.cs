using Dratara.Infrastructure.Data.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Repositories
{
    /// <summary>
    /// The stored credential data input objects.
    /// </summary>
    public interface ICredentialDataInputsRepository : IRepository<CredentialDataInput>
    {
    }
}
