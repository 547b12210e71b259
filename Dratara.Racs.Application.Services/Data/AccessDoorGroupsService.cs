/*
 * Reads the door groups of access controllers through the repository given to the base
 * DataService. It counts the groups of a controller, lists a controller's top-level groups and a
 * group's direct children, and finds a group by name. The two list queries run Find and then load
 * each match again through GetById.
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
    /// The groups of a controller's doors, nested under their parents.
    /// </summary>
    public class AccessDoorGroupsService : DataService<AccessDoorGroup>, IAccessDoorGroupProxyService
    {
        public AccessDoorGroupsService(IAccessDoorGroupsRepository repository, IDataPermissionManager dataPermissionManager,
            IDataPermissionValidatorFactory dataPermissionValidatorFactory)
            : base(repository, dataPermissionManager, dataPermissionValidatorFactory)
        {
        }

        public int Count(int accessControllerId)
        {
            return Repository.Count(g => g.AccessControllerID == accessControllerId);
        }

        /// <summary>
        /// The controller's groups that are in no other group.
        /// </summary>
        public IList<AccessDoorGroup> GetAllRootItems(int id)
        {
            // Each root that Find returns is fetched again by its ID, so this makes one GetById
            // call per group.
            return Repository.Find(g => g.AccessControllerID == id && g.ParentID == null).Select(g => Repository.GetById(g.ID)).ToList();
        }

        public IList<AccessDoorGroup> GetByGroup(int id)
        {
            return Repository.Find(g => g.ParentID == id).Select(g => Repository.GetById(g.ID)).ToList();
        }

        public AccessDoorGroup GetByName(string name)
        {
            // Names are matched across all controllers. When several groups share a name, the one
            // Find lists first is returned; when none matches, the result is null.
            return Repository.Find(g => g.Name == name).FirstOrDefault();
        }
    }
}
