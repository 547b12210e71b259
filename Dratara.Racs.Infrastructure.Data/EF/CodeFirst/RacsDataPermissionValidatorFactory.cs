/*
 * Finds, for an entity type, the organization assignment entity that ties its objects to
 * organizations, and wraps it in a generic validator that queries that assignment set by property
 * name. The factory walks the type and its base types. The validator opens a fresh context per
 * call, either to list an organization's object IDs or to check its read-write level on one
 * object.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Microsoft.EntityFrameworkCore;
using Dratara.Infrastructure.Data.Core.DataPermission;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Infrastructure.Data.EF.CodeFirst
{
    using EF = Microsoft.EntityFrameworkCore.EF;

    /// <summary>
    /// Objects of a kind X are assigned to organizations by the rows of "OrganizationX" (or
    /// "OrganizationAccessX"): OrganizationID, XID and the organization's AccessLevel on the object
    /// (<see cref="AccessLevel.ReadAndWriteObjectsAssignedToOrganization"/> lets it change them).
    /// </summary>
    public class RacsDataPermissionValidatorFactory : IDataPermissionValidatorFactory
    {
        private readonly IRacsDataContextFactory _contextFactory;

        public RacsDataPermissionValidatorFactory(IRacsDataContextFactory contextFactory)
        {
            _contextFactory = contextFactory;
        }

        public IDataPermissionValidator Create(Type entityType)
        {
            // Walking base types lets a derived entity use its base's assignment; the nearest type
            // with a match wins.
            for (var type = entityType; type != null && type != typeof(object); type = type.BaseType)
            {
                // Example: for AccessZone it tries OrganizationAccessZone, then OrganizationZone,
                // both in the assembly and namespace of OrganizationAccessPoint.
                var assignment = typeof(OrganizationAccessPoint).Assembly.GetType(typeof(OrganizationAccessPoint).Namespace + ".Organization" + type.Name) ??
                                 typeof(OrganizationAccessPoint).Assembly.GetType(typeof(OrganizationAccessPoint).Namespace + ".Organization" + type.Name.Replace("Access", string.Empty));
                // The key property is still the type's own name plus ID, e.g. AccessZoneID, even
                // when the assignment was found under the shortened name.
                if (assignment != null && assignment.GetProperty(type.Name + "ID") != null && assignment.GetProperty("OrganizationID") != null)
                    return (IDataPermissionValidator)Activator.CreateInstance(typeof(OrganizationAssignmentValidator<>).MakeGenericType(assignment),
                        _contextFactory, type.Name + "ID");
            }
            // Null when no type in the chain has an assignment with both key properties.
            return null;
        }

        private class OrganizationAssignmentValidator<TAssignment> : IDataPermissionValidator where TAssignment : class
        {
            private readonly IRacsDataContextFactory _contextFactory;
            private readonly string _objectKey;

            public OrganizationAssignmentValidator(IRacsDataContextFactory contextFactory, string objectKey)
            {
                _contextFactory = contextFactory;
                _objectKey = objectKey;
            }

            public ICollection<int> GetAssignedIds(int organizationId)
            {
                using (var context = _contextFactory.Create())
                {
                    // EF.Property names the columns as strings, so one generic class serves every
                    // assignment type; the HashSet drops duplicate IDs.
                    return new HashSet<int>(context.Set<TAssignment>().Where(a => EF.Property<int>(a, "OrganizationID") == organizationId)
                        .Select(a => EF.Property<int>(a, _objectKey)).ToList());
                }
            }

            public bool HasWriteAccess(int organizationId, int objectId)
            {
                var readWrite = (int)AccessLevel.ReadAndWriteObjectsAssignedToOrganization;
                using (var context = _contextFactory.Create())
                {
                    // Only the read-write level counts; any other level, or a missing row, gives
                    // false.
                    return context.Set<TAssignment>().Any(a => EF.Property<int>(a, "OrganizationID") == organizationId &&
                                                                EF.Property<int>(a, _objectKey) == objectId &&
                                                                EF.Property<int>(a, "AccessLevel") == readWrite);
                }
            }
        }
    }
}
