using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.EntityFrameworkCore;
using Dratara.Domain.Security.Entities;
using Dratara.Infrastructure.Data.EF.CodeFirst;

namespace Dratara.Infrastructure.Data.Core.DataPermission
{
    /// <summary>
    /// Reads the session's operator from the database: an operator with a scope identity (its
    /// organization) and a scope other than 0 (the whole system) is limited to its organization.
    /// </summary>
    public class DataPermissionManager : IDataPermissionManager
    {
        private readonly IDataPermissionValidatorFactory _validatorFactory;
        private readonly IDataContextFactory _contextFactory;

        public DataPermissionManager(IDataPermissionValidatorFactory validatorFactory, IDataContextFactory contextFactory)
        {
            _validatorFactory = validatorFactory;
            _contextFactory = contextFactory;
        }

        public ICollection<int> GetPermittedIds(Guid sessionToken, Type entityType)
        {
            var organizationId = OrganizationOf(sessionToken);
            var validator = organizationId == null ? null : _validatorFactory.Create(entityType);
            return validator == null ? null : validator.GetAssignedIds(organizationId.Value);
        }

        public bool CanWrite(Guid sessionToken, Type entityType, int id)
        {
            var organizationId = OrganizationOf(sessionToken);
            var validator = organizationId == null ? null : _validatorFactory.Create(entityType);
            return validator == null || validator.HasWriteAccess(organizationId.Value, id);
        }

        /// <summary>
        /// The organization the session's operator is limited to; null when it is not limited.
        /// </summary>
        private int? OrganizationOf(Guid sessionToken)
        {
            if (sessionToken == Guid.Empty)
                return null;
            using (var context = _contextFactory.CreateDataContext())
            {
                var @operator = context.Set<Session>().AsNoTracking().Where(s => s.Token == sessionToken)
                    .Select(s => s.Operator).FirstOrDefault();
                return @operator == null || @operator.Scope == 0 ? null : @operator.ScopeIdentity;
            }
        }
    }
}
