/*
 * Reads a controller's automation point groups as a tree: the roots are its groups with no parent,
 * and a group's children are the groups whose ParentID names it.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Services.Data;
using Dratara.Infrastructure.Data.Core.DataPermission;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Repositories;

namespace Dratara.Racs.Application.Services.Data
{
    /// <summary>
    /// The groups of a controller's automation points, nested under their parents.
    /// </summary>
    public class AutomationPointGroupsService : DataService<AutomationPointGroup>, IAutomationPointGroupProxyService
    {
        public AutomationPointGroupsService(IAutomationPointGroupsRepository repository, IDataPermissionManager dataPermissionManager,
            IDataPermissionValidatorFactory dataPermissionValidatorFactory)
            : base(repository, dataPermissionManager, dataPermissionValidatorFactory)
        {
        }

        public int Count(int id)
        {
            // Counts every group of the controller, nested ones included.
            return Repository.Count(g => g.AccessControllerID == id);
        }

        /// <summary>
        /// The controller's groups that are in no other group.
        /// </summary>
        public IList<AutomationPointGroup> GetAllRootItems(int id)
        {
            // Each match is read again with GetById, one extra read per group, and the list holds
            // those results.
            return Repository.Find(g => g.AccessControllerID == id && g.ParentID == null).Select(g => Repository.GetById(g.ID)).ToList();
        }

        public IList<AutomationPointGroup> GetByGroup(int id)
        {
            // Direct children only; the controller is not checked.
            return Repository.Find(g => g.ParentID == id).Select(g => Repository.GetById(g.ID)).ToList();
        }
    }
}
