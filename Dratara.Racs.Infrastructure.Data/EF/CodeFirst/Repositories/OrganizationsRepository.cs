using Dratara.Infrastructure.Data.Core;
using System.Collections.Generic;
using System.Linq;
using Microsoft.EntityFrameworkCore;
using Dratara.Domain.Security.Entities;
using Dratara.Infrastructure.Data.EF.CodeFirst;
using Dratara.Racs.Domain.MainModule.Repositories;

namespace Dratara.Racs.Infrastructure.Data.EF.CodeFirst.Repositories
{
    using EF = Microsoft.EntityFrameworkCore.EF;

    public class OrganizationsRepository : EntityRepository<Organization>, IRacsOrganizationsRepository
    {
        private readonly IRacsDataContextFactory _contextFactory;

        public OrganizationsRepository(IRacsDataContextFactory contextFactory)
            : base(contextFactory)
        {
            _contextFactory = contextFactory;
        }

        public IList<TAssignment> GetAssignments<TAssignment>(int organizationId) where TAssignment : class
        {
            return Assignments<TAssignment>().Find(a => EF.Property<int>(a, "OrganizationID") == organizationId);
        }

        public TAssignment GetAssignment<TAssignment>(int assignmentId) where TAssignment : class
        {
            return Assignments<TAssignment>().GetById(assignmentId);
        }

        public int Assign<TAssignment>(TAssignment assignment) where TAssignment : class
        {
            return Assignments<TAssignment>().Insert(assignment);
        }

        public void UpdateAssignment<TAssignment>(TAssignment orginal, TAssignment modified) where TAssignment : class
        {
            Assignments<TAssignment>().Update(orginal, modified, true);
        }

        /// <summary>
        /// Removes the assignment when it is one of the organization's.
        /// </summary>
        public void RemoveAssignment<TAssignment>(int organizationId, int assignmentId) where TAssignment : class
        {
            var assignments = Assignments<TAssignment>();
            var assignment = assignments.Find(a => EF.Property<int>(a, "ID") == assignmentId && EF.Property<int>(a, "OrganizationID") == organizationId)
                .FirstOrDefault();
            if (assignment != null)
                assignments.Delete(assignment, true, true);
        }

        private AssignmentRepository<TAssignment> Assignments<TAssignment>() where TAssignment : class
        {
            return new AssignmentRepository<TAssignment>(_contextFactory);
        }

        private class AssignmentRepository<TAssignment> : EntityRepository<TAssignment> where TAssignment : class
        {
            public AssignmentRepository(IDataContextFactory contextFactory)
                : base(contextFactory)
            {
            }
        }
    }
}
