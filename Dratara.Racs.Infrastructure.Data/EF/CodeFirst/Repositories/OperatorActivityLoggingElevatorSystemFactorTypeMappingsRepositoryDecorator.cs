using Dratara.Domain.Core;
using Dratara.Infrastructure.Data.Core.OperatorActivityLogger;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Repositories;

namespace Dratara.Racs.Infrastructure.Data.EF.CodeFirst.Repositories
{
    /// <summary>
    /// Records the writes of the elevator system factor type mapping objects in the operator activity log.
    /// </summary>
    public class OperatorActivityLoggingElevatorSystemFactorTypeMappingsRepositoryDecorator : OperatorActivityLoggingRepositoryDecorator<ElevatorSystemFactorTypeMapping>, IElevatorSystemFactorTypeMappingsRepository
    {
        public OperatorActivityLoggingElevatorSystemFactorTypeMappingsRepositoryDecorator(IElevatorSystemFactorTypeMappingsRepository repository, IOperatorActivityLogger logger)
            : base(repository, logger, (short)RacsSystemObjectCodes.CredentialAuthenticationFactorType)
        {
        }
    }
}
