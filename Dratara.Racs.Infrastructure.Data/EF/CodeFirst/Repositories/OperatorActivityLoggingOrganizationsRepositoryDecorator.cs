/*
 * Wraps an IRacsOrganizationsRepository. Ordinary organization writes go through the generic base
 * decorator. The assignment members added here call the inner repository first and then write one
 * log entry against the owning organization. Reads pass straight through and are not logged. Each
 * entry uses the edit command code and the Organization object code, and it names the organization
 * as it is after the change.
 */
using System.Collections.Generic;
using Dratara.Domain.Security.Entities;
using Dratara.Domain.Security.Enumerations;
using Dratara.Infrastructure.Data.Core.OperatorActivityLogger;
using Dratara.Racs.Domain.MainModule.Repositories;

namespace Dratara.Racs.Infrastructure.Data.EF.CodeFirst.Repositories
{
    /// <summary>
    /// Records the writes of the organizations, and the objects assigned to them and taken from
    /// them, in the operator activity log.
    /// </summary>
    public class OperatorActivityLoggingOrganizationsRepositoryDecorator : OperatorActivityLoggingRepositoryDecorator<Organization>, IRacsOrganizationsRepository
    {
        /// <summary>
        /// Kept with its own type because the assignment methods and the GetListItemById lookups
        /// below need the IRacsOrganizationsRepository members.
        /// </summary>
        private readonly IRacsOrganizationsRepository _repository;
        /// <summary>
        /// May be null; each log call below checks it and writes nothing when it is absent.
        /// </summary>
        private readonly IOperatorActivityLogger _logger;

        public OperatorActivityLoggingOrganizationsRepositoryDecorator(IRacsOrganizationsRepository repository, IOperatorActivityLogger logger, IRacsDataContextFactory contextFactory)
            : base(repository, logger, (short)CommonSystemObjectCodes.Organization, contextFactory)
        {
            _repository = repository;
            _logger = logger;
        }

        public IList<TAssignment> GetAssignments<TAssignment>(int organizationId) where TAssignment : class
        {
            return _repository.GetAssignments<TAssignment>(organizationId);
        }

        public TAssignment GetAssignment<TAssignment>(int assignmentId) where TAssignment : class
        {
            return _repository.GetAssignment<TAssignment>(assignmentId);
        }

        public int Assign<TAssignment>(TAssignment assignment) where TAssignment : class
        {
            // The assignment is stored before logging so that the id returned by the inner
            // repository can go into the details, and if the call throws, nothing is logged. For a
            // type named X that is given id 42, the details read "+X 42".
            var id = _repository.Assign(assignment);
            LogAssignment(assignment, "+" + typeof(TAssignment).Name + " " + id);
            return id;
        }

        public void UpdateAssignment<TAssignment>(TAssignment orginal, TAssignment modified) where TAssignment : class
        {
            _repository.UpdateAssignment(orginal, modified);
            // Only the type name is logged, and the operator is taken from the modified value; the
            // original value is not recorded.
            LogAssignment(modified, typeof(TAssignment).Name);
        }

        public void RemoveAssignment<TAssignment>(int organizationId, int assignmentId, int? operatorId = null) where TAssignment : class
        {
            // operatorId is not passed on to the inner repository; its only use is to pick the
            // operator for the log entry.
            _repository.RemoveAssignment<TAssignment>(organizationId, assignmentId);
            var organization = _repository.GetListItemById(organizationId);
            // The operator is operatorId when it is given, otherwise the organization's last
            // UpdatedBy, otherwise 0. The details read, for example, "-X 7".
            if (_logger != null && organization != null)
                _logger.Log(operatorId ?? (organization.ModificationInfo == null ? 0 : organization.ModificationInfo.UpdatedBy), EditCommandCode,
                    (short)CommonSystemObjectCodes.Organization, organizationId, organization.Name, "-" + typeof(TAssignment).Name + " " + assignmentId);
        }

        private void LogAssignment(object assignment, string details)
        {
            // Every TAssignment must have a public int OrganizationID property, which is read
            // through reflection.
            var organizationId = (int)assignment.GetType().GetProperty("OrganizationID").GetValue(assignment);
            var grantedBy = assignment.GetType().GetProperty("GrantedBy");
            var organization = _repository.GetListItemById(organizationId);
            // When a GrantedBy property exists, it supplies the operator as an int. Otherwise the
            // UpdatedBy of an EntityBase assignment is used, with 0 as the fallback.
            if (_logger != null && organization != null)
                _logger.Log(grantedBy == null ? (assignment as Dratara.Domain.Core.EntityBase)?.ModificationInfo?.UpdatedBy ?? 0 : (int)grantedBy.GetValue(assignment), EditCommandCode, (short)CommonSystemObjectCodes.Organization,
                    organizationId, organization.Name, details);
        }
    }
}
