using Dratara.Infrastructure.Data.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Repositories
{
    /// <summary>
    /// The stored card template objects.
    /// </summary>
    public interface ICardTemplatesRepository : IRepository<CardTemplate>
    {
    }
}
