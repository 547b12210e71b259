/*
 * Stores organizations through the generic entity repository and also manages their assignments,
 * which are rows of any entity type that carry an OrganizationID property. Each assignment read or
 * write goes through a fresh AssignmentRepository built from the same context factory. Reads then
 * pass through WithObjects, which opens its own context and fills each assignment's reference
 * navigations and name strings using the EF model and reflection. Deleting an organization first
 * runs the base delete, then removes the matching rows of every qualifying assignment type in a
 * separate context and saves them together.
 */
using Dratara.Infrastructure.Data.Core;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Microsoft.EntityFrameworkCore;
using Dratara.Domain.Security.Entities;
using Dratara.Infrastructure.Data.EF.CodeFirst;
using Dratara.Racs.Domain.MainModule.Repositories;

namespace Dratara.Racs.Infrastructure.Data.EF.CodeFirst.Repositories
{
    using EF = Microsoft.EntityFrameworkCore.EF;

    public class OrganizationsRepository : EntityRepository<Organization>, IRacsOrganizationsRepository
    {
        /// <summary>
        /// Kept because the private helpers open their own contexts and build assignment
        /// repositories from it.
        /// </summary>
        private readonly IRacsDataContextFactory _contextFactory;

        public OrganizationsRepository(IRacsDataContextFactory contextFactory)
            : base(contextFactory)
        {
            _contextFactory = contextFactory;
        }

        public IList<TAssignment> GetAssignments<TAssignment>(int organizationId) where TAssignment : class
        {
            // OrganizationID is named through EF.Property, so TAssignment need not expose it as a
            // CLR member; an organization with no assignments yields an empty list, which
            // WithObjects returns as is.
            return WithObjects(Assignments<TAssignment>().Find(a => EF.Property<int>(a, "OrganizationID") == organizationId));
        }

        public TAssignment GetAssignment<TAssignment>(int assignmentId) where TAssignment : class
        {
            var assignment = Assignments<TAssignment>().GetById(assignmentId);
            // A missing id gives null; otherwise the item is wrapped in a one-element list so it
            // can share WithObjects, and the filled item is read back at index 0.
            return assignment == null ? null : WithObjects(new List<TAssignment> { assignment })[0];
        }

        /// <summary>
        /// Gives each assignment the object it assigns (its entity-valued properties) and that object's name under the
        /// assignment's name properties (the object property's name followed by Name and UserFriendlyName), which the
        /// organization's lists and tree show.
        /// </summary>
        private IList<TAssignment> WithObjects<TAssignment>(IList<TAssignment> assignments) where TAssignment : class
        {
            using (var context = _contextFactory.Create())
            {
                // TAssignment must be an entity type in the model, since FindEntityType gives null
                // otherwise. Only dependent-side reference navigations with a CLR property and a
                // non-owned target are filled; collections are left alone.
                foreach (var navigation in context.Model.FindEntityType(typeof(TAssignment)).GetNavigations()
                    .Where(n => !n.IsCollection() && n.IsDependentToPrincipal() && !n.GetTargetType().IsOwned() && n.PropertyInfo != null))
                {
                    // Only the first foreign-key property is read; when it is a shadow property
                    // its PropertyInfo is null, so id stays null and the navigation is cleared.
                    var key = navigation.ForeignKey.Properties[0].PropertyInfo;
                    // For a navigation named Door, for example, this looks for writable string
                    // properties DoorName and DoorUserFriendlyName on the assignment; either may
                    // be absent, leaving zero, one or two targets.
                    var names = new[] { navigation.Name + "Name", navigation.Name + "UserFriendlyName" }.Select(n => typeof(TAssignment).GetProperty(n))
                        .Where(n => n != null && n.CanWrite && n.PropertyType == typeof(string)).ToList();
                    foreach (var assignment in assignments)
                    {
                        var id = key?.GetValue(assignment);
                        // Find first checks the entities this context already tracks, and one
                        // context serves the whole call, so an object shared by several
                        // assignments is loaded only once.
                        var assigned = id == null ? null : context.Find(navigation.ClrType, id);
                        // The navigation is always overwritten, and it is set to null when the key
                        // is null or no row matches.
                        navigation.PropertyInfo.SetValue(assignment, assigned);
                        if (assigned != null)
                        {
                            // Both name properties receive the value of the assigned object's Name
                            // property; if that type has no Name property, they are set to null.
                            names.ForEach(name => name.SetValue(assignment, assigned.GetType().GetProperty("Name")?.GetValue(assigned)));
                        }
                    }
                }
            }
            // The same list instance is returned, with its items changed in place.
            return assignments;
        }

        /// <summary>
        /// Deletes the organization with its assignments: the links to its objects (kept by their OrganizationID, which
        /// no foreign key names) stand on it alone.
        /// </summary>
        public override void Delete(Organization entity, bool autoUnlinkRelatedObjects, bool clientWins)
        {
            // The base delete runs before the assignment cleanup, in its own call and not in the
            // context opened below.
            base.Delete(entity, autoUnlinkRelatedObjects, clientWins);
            using (var context = _contextFactory.Create())
            {
                // Candidates are root entity types, with no base type, so each hierarchy is
                // visited once, whose CLR name starts with Organization and that have an
                // OrganizationID property. A type named OrganizationDoor with that property
                // qualifies; one named DoorAssignment does not.
                foreach (var type in context.Model.GetEntityTypes().Where(t => t.BaseType == null && t.ClrType.Name.StartsWith(nameof(Organization))
                    && t.FindProperty("OrganizationID") != null))
                {
                    // RemoveAssignments is generic, so reflection builds it for the runtime CLR
                    // type and invokes it as a static method; it only marks rows for removal in
                    // this shared context.
                    typeof(OrganizationsRepository).GetMethod(nameof(RemoveAssignments), BindingFlags.NonPublic | BindingFlags.Static).MakeGenericMethod(type.ClrType)
                        .Invoke(null, new object[] { context, entity.ID });
                }
                // One SaveChanges writes the removals of every assignment type together.
                context.SaveChanges();
            }
        }

        private static void RemoveAssignments<TAssignment>(DbContext context, int organizationId) where TAssignment : class
        {
            // RemoveRange enumerates the query, which loads the matching rows into the context and
            // marks each one Deleted.
            context.Set<TAssignment>().RemoveRange(context.Set<TAssignment>().Where(a => EF.Property<int>(a, "OrganizationID") == organizationId));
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
        public void RemoveAssignment<TAssignment>(int organizationId, int assignmentId, int? operatorId = null) where TAssignment : class
        {
            var assignments = Assignments<TAssignment>();
            // Matching on both ID and OrganizationID means an id that belongs to another
            // organization finds nothing, and the call then changes nothing.
            var assignment = assignments.Find(a => EF.Property<int>(a, "ID") == assignmentId && EF.Property<int>(a, "OrganizationID") == organizationId)
                .FirstOrDefault();
            // The assignment is deleted with autoUnlinkRelatedObjects and clientWins both true.
            if (assignment != null)
                assignments.Delete(assignment, true, true);
        }

        /// <summary>
        /// Built fresh on every call from the shared context factory; nothing is cached between
        /// calls.
        /// </summary>
        private AssignmentRepository<TAssignment> Assignments<TAssignment>() where TAssignment : class
        {
            return new AssignmentRepository<TAssignment>(_contextFactory);
        }

        /// <summary>
        /// Adds nothing to EntityRepository; it gives the organization repository a repository for
        /// any assignment type.
        /// </summary>
        private class AssignmentRepository<TAssignment> : EntityRepository<TAssignment> where TAssignment : class
        {
            public AssignmentRepository(IDataContextFactory contextFactory)
                : base(contextFactory)
            {
            }
        }
    }
}
