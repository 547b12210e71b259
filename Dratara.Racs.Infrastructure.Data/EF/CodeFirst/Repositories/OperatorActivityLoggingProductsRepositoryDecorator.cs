using Dratara.Domain.Core;
using Dratara.Infrastructure.Data.Core.OperatorActivityLogger;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Repositories;

namespace Dratara.Racs.Infrastructure.Data.EF.CodeFirst.Repositories
{
    /// <summary>
    /// Records the writes of the product objects in the operator activity log.
    /// </summary>
    public class OperatorActivityLoggingProductsRepositoryDecorator : OperatorActivityLoggingRepositoryDecorator<Product>, IProductsRepository
    {
        public OperatorActivityLoggingProductsRepositoryDecorator(IProductsRepository repository, IOperatorActivityLogger logger)
            : base(repository, logger, (short)RacsSystemObjectCodes.Product)
        {
        }
    }
}
