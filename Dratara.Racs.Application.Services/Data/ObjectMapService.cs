using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Services.Data;
using Dratara.Domain.Core;
using Dratara.Infrastructure.Data.Core.DataPermission;
using Dratara.Infrastructure.GraphicsMap.Persistance;
using Dratara.Infrastructure.GraphicsMap.Persistance.Repositories;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Infrastructure.Data.EF.CodeFirst;

namespace Dratara.Racs.Application.Services.Data
{
    /// <summary>
    /// The maps and the elements placed on them (each standing for an object of the system).
    /// </summary>
    public class ObjectMapService : DataService<ObjectMap>, IObjectMapProxyService
    {
        private const string MapKey = "MapID";

        private readonly IDataPermissionValidatorFactory _validatorFactory;

        public ObjectMapService(IObjectMapRepository repository, IDataPermissionManager dataPermissionManager,
            IDataPermissionValidatorFactory dataPermissionValidatorFactory, IRacsDataContextFactory contextFactory)
            : base(repository, dataPermissionManager, dataPermissionValidatorFactory, contextFactory)
        {
            _validatorFactory = dataPermissionValidatorFactory;
        }

        /// <summary>
        /// The elements placed on the map, each with its object's name.
        /// </summary>
        public IList<ObjectMapElement> GetElements(int objectMapId)
        {
            var elements = PartsOf<ObjectMapElement>(MapKey, objectMapId);
            using (var context = ContextFactory.CreateDataContext())
                foreach (var element in elements)
                {
                    var type = element.ObjectType == (short)RacsSystemObjectCodes.GraphicMap ? typeof(ObjectMap) : EntityTypeOf(element.ObjectType);
                    var entity = type == null ? null : context.Find(type, element.ObjectID);
                    if (entity != null)
                        element.ObjectName = (string)type.GetProperty("Name").GetValue(entity);
                }
            return elements;
        }

        /// <summary>
        /// Replaces the elements of the map with the given ones.
        /// </summary>
        public void UpdateElements(int objectMapId, IList<ObjectMapElement> elements, bool clientWins)
        {
            foreach (var element in PartsOf<ObjectMapElement>(MapKey, objectMapId))
                Store<ObjectMapElement>().Delete(element, true, true);
            foreach (var element in elements)
                AddPart(MapKey, objectMapId, element);
        }

        /// <summary>
        /// Deletes the map with its elements, which stand on it alone (as a device's channels); unlinking what
        /// refers to it removes its assignments to organizations.
        /// </summary>
        public override void Delete(ObjectMap entity, bool autoUnlinkRelatedObjects, bool clientWins)
        {
            if (autoUnlinkRelatedObjects)
            {
                foreach (var assignment in PartsOf<OrganizationObjectMap>("ObjectMapID", entity.ID))
                    Store<OrganizationObjectMap>().Delete(assignment, true, true);
            }
            Store<ObjectMap>().CheckDelete(entity, autoUnlinkRelatedObjects, clientWins, typeof(ObjectMapElement));
            foreach (var element in PartsOf<ObjectMapElement>(MapKey, entity.ID))
                Store<ObjectMapElement>().Delete(element, true, true);
            base.Delete(entity, autoUnlinkRelatedObjects, clientWins);
        }

        /// <summary>
        /// True when the map shows an object that an organization the map is assigned to may not
        /// see.
        /// </summary>
        public bool MapContainsOrganizationNotPermittedElements(int objectMapId)
        {
            var organizations = Store<OrganizationObjectMap>().Find(a => a.ObjectMapID == objectMapId).Select(a => a.OrganizationID).ToList();
            if (organizations.Count == 0 || _validatorFactory == null)
                return false;
            foreach (var element in PartsOf<ObjectMapElement>(MapKey, objectMapId))
            {
                var type = EntityTypeOf(element.ObjectType);
                var validator = type == null ? null : _validatorFactory.Create(type);
                if (validator != null && organizations.Any(o => !validator.GetAssignedIds(o).Contains(element.ObjectID)))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// The entity type of a system object code; a code stands under several names (AccessDoor and Door):
        /// the one naming an entity.
        /// </summary>
        private static Type EntityTypeOf(short objectType)
        {
            return Enum.GetNames(typeof(RacsSystemObjectCodes))
                .Where(name => (short)Enum.Parse(typeof(RacsSystemObjectCodes), name) == objectType)
                .Select(name => typeof(AccessController).Assembly.GetType(typeof(AccessController).Namespace + "." + name))
                .FirstOrDefault(t => t != null);
        }
    }
}
