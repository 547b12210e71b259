using Dratara.Infrastructure.Data.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Repositories
{
    /// <summary>
    /// The stored product objects.
    /// </summary>
    public interface IProductsRepository : IRepository<Product>
    {
    }
}
