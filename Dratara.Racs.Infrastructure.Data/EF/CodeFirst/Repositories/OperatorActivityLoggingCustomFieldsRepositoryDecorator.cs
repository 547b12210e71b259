using Dratara.Domain.Core;
using Dratara.Infrastructure.Data.Core.OperatorActivityLogger;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Repositories;

namespace Dratara.Racs.Infrastructure.Data.EF.CodeFirst.Repositories
{
    /// <summary>
    /// Records the writes of the custom field definitions in the operator activity log.
    /// </summary>
    public class OperatorActivityLoggingCustomFieldsRepositoryDecorator : OperatorActivityLoggingRepositoryDecorator<CustomFieldDefinition>, ICustomFieldsRepository
    {
        public OperatorActivityLoggingCustomFieldsRepositoryDecorator(ICustomFieldsRepository repository, IOperatorActivityLogger logger)
            : base(repository, logger, (short)RacsSystemObjectCodes.CustomFieldDefinition)
        {
        }
    }
}
