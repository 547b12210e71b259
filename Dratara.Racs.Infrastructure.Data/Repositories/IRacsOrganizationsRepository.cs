using System.Collections.Generic;
using Dratara.Infrastructure.Data.Core;
using Dratara.Domain.Security.Entities;

namespace Dratara.Racs.Domain.MainModule.Repositories
{
    /// <summary>
    /// The stored organizations and the objects assigned to them: each assignment is an object of
    /// its own kind (OrganizationAccessPoint, OrganizationCalendar...) with the organization's ID,
    /// the assigned object's ID and the organization's access level on it.
    /// </summary>
    public interface IRacsOrganizationsRepository : IRepository<Organization>
    {
        IList<TAssignment> GetAssignments<TAssignment>(int organizationId) where TAssignment : class;

        TAssignment GetAssignment<TAssignment>(int assignmentId) where TAssignment : class;

        int Assign<TAssignment>(TAssignment assignment) where TAssignment : class;

        void UpdateAssignment<TAssignment>(TAssignment orginal, TAssignment modified) where TAssignment : class;

        /// <summary>
        /// Removes the assignment; the activity log names the operator given (the one removing it), else the one
        /// who last changed the organization.
        /// </summary>
        void RemoveAssignment<TAssignment>(int organizationId, int assignmentId, int? operatorId = null) where TAssignment : class;
    }
}
