/*
 * Declares the calls for object maps: a count, insert, update, delete and lookups, reading and
 * replacing a map's elements, and two checks that involve organizations.
 */
using System;
using System.Collections.Generic;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Communication.Entities;
using Dratara.Domain.Core;
using Dratara.Domain.EventLog.Entities;
using Dratara.Domain.Security.Entities;
using Dratara.Racs.Domain.MainModule.Dto;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Infrastructure.GraphicsMap.Persistance;
using Dratara.Racs.Domain.MainModule.Snapshots;

namespace Dratara.Racs.Application.Services.Data
{
    /// <summary>
    /// The object maps of the access-control database, as the presenters, importers and the automation
    /// API reach them through the server proxy.
    /// </summary>
    public interface IObjectMapProxyService
    {
        /// <summary>
        /// Unlike the Count calls of the other proxy services, this one takes no ID.
        /// </summary>
        int Count();

        void Delete(ObjectMap entity, bool autoUnlinkRelatedObjects, bool clientWins);

        IList<ObjectMap> GetAllListItems();

        ObjectMap GetById(int id);

        IList<ObjectMapElement> GetElements(int objectMapId);

        /// <summary>
        /// Takes the organization's ID first and the map's ID second; both are ints, so swapped
        /// arguments still compile.
        /// </summary>
        bool HasOrganizationSufficeintAccessLevel(int organizationId, int id);

        int Insert(ObjectMap entity);

        bool MapContainsOrganizationNotPermittedElements(int objectMapId);

        void Update(ObjectMap orginal, ObjectMap modified, bool clientWins);

        /// <summary>
        /// Passes the map's whole element list in one call, keyed by the map's ID rather than by a
        /// map entity, with the clientWins flag.
        /// </summary>
        void UpdateElements(int objectMapId, IList<ObjectMapElement> elements, bool clientWins);
    }
}
