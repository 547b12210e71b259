/*
 * Manages Role records with the inherited DataService operations and adds grants per system object
 * and command. Grant, Revoke and GetGrants forward straight to the role repository, which is kept
 * in a typed field for these calls.
 */
using System.Collections.Generic;
using Dratara.Application.Services.Data;
using Dratara.Domain.Security.Entities;
using Dratara.Domain.Security.Repositories;
using Dratara.Infrastructure.Data.Core.DataPermission;

namespace Dratara.Racs.Application.Services.Data
{
    /// <summary>
    /// The operators' roles and the commands each is granted on each kind of system object.
    /// </summary>
    public class RolesService : DataService<Role>, IRoleProxyService
    {
        private readonly IRoleRepository _repository;

        public RolesService(IRoleRepository repository, IDataPermissionManager dataPermissionManager,
            IDataPermissionValidatorFactory dataPermissionValidatorFactory)
            : base(repository, dataPermissionManager, dataPermissionValidatorFactory)
        {
            // This is the same repository instance the base receives, so grants and ordinary role
            // edits share one store.
            _repository = repository;
        }

        /// <summary>
        /// Arguments reach the repository unchecked, so the repository alone decides how repeated
        /// or unknown grants behave.
        /// </summary>
        public void Grant(int roleId, short systemObjectCode, short commandCode)
        {
            _repository.Grant(roleId, systemObjectCode, commandCode);
        }

        public void Revoke(int roleId, short systemObjectCode, short commandCode)
        {
            _repository.Revoke(roleId, systemObjectCode, commandCode);
        }

        public IList<KeyValuePair<short, short>> GetGrants(int roleId)
        {
            return _repository.GetGrants(roleId);
        }
    }
}
