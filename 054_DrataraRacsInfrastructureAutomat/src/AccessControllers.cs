/*
 * Exposes access-controller records to automation callers by passing every call, with its
 * arguments and result unchanged, to an injected proxy service. The class keeps no state beyond
 * that service, so each method is exactly as strict as the matching service method and fails in
 * the same way.
 */
using System;
using System.Collections.Generic;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Snapshots;
using Dratara.Racs.Application.Services.Data;

namespace Dratara.Racs.Infrastructure.Automation
{
    public class AccessControllers : IAccessControllers
    {
        #region Fields

        private readonly IAccessControllerProxyService _service;

        #endregion

        #region Constructors

        /// <summary>
        /// The proxy is required up front; a null service is rejected here so that no later call
        /// can reach a missing reference.
        /// </summary>
        public AccessControllers(IAccessControllerProxyService service)
        {
            if (service == null)
            {
                throw new ArgumentNullException("service");
            }

            _service = service;
        }

        #endregion

        #region Public methods

        public int Insert(AccessController entity)
        {
            return _service.Insert(entity);
        }

        /// <summary>
        /// The caller supplies both the stored original and the edited copy, and clientWins is
        /// handed on as given, so this layer makes no choice about conflicts.
        /// </summary>
        public void Update(AccessController orginal, AccessController modified, bool clientWins)
        {
            _service.Update(orginal, modified, clientWins);
        }

        public void Delete(AccessController entity, bool autoUnlinkRelatedObjects, bool clientWins)
        {
            _service.Delete(entity, autoUnlinkRelatedObjects, clientWins);
        }

        public IList<AccessController> GetAll()
        {
            return _service.GetAll();
        }

        public AccessController GetById(int id)
        {
            return _service.GetById(id);
        }

        public AccessController GetByGlobalId(int globalId)
        {
            return _service.GetByGlobalId(globalId);
        }

        public int Count()
        {
            return _service.Count();
        }

        public IList<AccessControllerSnapshot> GetEntitySnapshots(int entityId)
        {
            return _service.GetEntitySnapshots(entityId);
        }

        #endregion
    }
}
