/*
 * Serves Session records entirely through the generic DataService base, built from the session
 * repository plus the data permission manager and validator factory; the class adds no members and
 * passes no context factory to the base.
 */
using Dratara.Application.Services.Data;
using Dratara.Infrastructure.Data.Core.DataPermission;
using Dratara.Domain.Security.Entities;
using Dratara.Domain.Security.Repositories;

namespace Dratara.Racs.Application.Services.Data
{
    /// <summary>
    /// The sessions of the operators (open, kept alive, closed).
    /// </summary>
    public class SessionService : DataService<Session>, ISessionService
    {
        public SessionService(ISessionRepository repository, IDataPermissionManager dataPermissionManager,
            IDataPermissionValidatorFactory dataPermissionValidatorFactory)
            : base(repository, dataPermissionManager, dataPermissionValidatorFactory)
        {
        }
    }
}
