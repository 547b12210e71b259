/*
 * Wraps an IRoleRepository. Ordinary role writes are logged by the generic base decorator, while
 * Grant and Revoke call the inner repository first and then log one edit entry against the role.
 * GetGrants passes straight through and is not logged.
 */
using System.Collections.Generic;
using Dratara.Domain.Security.Entities;
using Dratara.Domain.Security.Enumerations;
using Dratara.Domain.Security.Repositories;
using Dratara.Infrastructure.Data.Core.OperatorActivityLogger;

namespace Dratara.Racs.Infrastructure.Data.EF.CodeFirst.Repositories
{
    /// <summary>
    /// Records the writes of the role objects, and the grants given and taken, in the operator
    /// activity log.
    /// </summary>
    public class OperatorActivityLoggingRolesRepositoryDecorator : OperatorActivityLoggingRepositoryDecorator<Role>, IRoleRepository
    {
        /// <summary>
        /// Reference with its own type, giving access to the grant methods and the role lookup.
        /// </summary>
        private readonly IRoleRepository _repository;
        /// <summary>
        /// May be null, in which case grant changes are not logged.
        /// </summary>
        private readonly IOperatorActivityLogger _logger;

        public OperatorActivityLoggingRolesRepositoryDecorator(IRoleRepository repository, IOperatorActivityLogger logger, IRacsDataContextFactory contextFactory)
            : base(repository, logger, (short)CommonSystemObjectCodes.Role, contextFactory)
        {
            _repository = repository;
            _logger = logger;
        }

        public void Grant(int roleId, short systemObjectCode, short commandCode)
        {
            _repository.Grant(roleId, systemObjectCode, commandCode);
            LogGrant(roleId, "+", systemObjectCode, commandCode);
        }

        public void Revoke(int roleId, short systemObjectCode, short commandCode)
        {
            _repository.Revoke(roleId, systemObjectCode, commandCode);
            LogGrant(roleId, "-", systemObjectCode, commandCode);
        }

        public IList<KeyValuePair<short, short>> GetGrants(int roleId)
        {
            return _repository.GetGrants(roleId);
        }

        /// <summary>
        /// Reloads the role after the change so that its name can be logged. Its last UpdatedBy is
        /// used as the operator, or 0 when it has no modification info, and a missing role means no
        /// entry. For example, Grant(5, 12, 3) logs "+12/3".
        /// </summary>
        private void LogGrant(int roleId, string change, short systemObjectCode, short commandCode)
        {
            var role = _repository.GetListItemById(roleId);
            if (_logger != null && role != null)
                _logger.Log(role.ModificationInfo == null ? 0 : role.ModificationInfo.UpdatedBy, EditCommandCode, (short)CommonSystemObjectCodes.Role, roleId, role.Name,
                    string.Format("{0}{1}/{2}", change, systemObjectCode, commandCode));
        }
    }
}
