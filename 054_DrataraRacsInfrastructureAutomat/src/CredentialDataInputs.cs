/*
 * Adapts an injected ICredentialDataInputProxyService to ICredentialDataInputs, forwarding each
 * call unchanged and returning the service's result. Insert, Update, Delete, GetById and Count
 * call the proxy service directly. The list, global-id, list-item and snapshot reads first cast
 * the same object to ICredentialDataInputsService, so the injected object must implement both
 * interfaces.
 */
using System;
using System.Collections.Generic;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Snapshots;

namespace Dratara.Racs.Infrastructure.Automation
{
    public class CredentialDataInputs : ICredentialDataInputs
    {
        private readonly ICredentialDataInputProxyService _service;
        
        public CredentialDataInputs(ICredentialDataInputProxyService service)
        {
            // A null service is rejected here so that every forwarding member can use _service
            // without a check.
            if (service == null) throw new ArgumentNullException("service");

            _service = service;
        }

        public int Insert(CredentialDataInput entity)
        {
            return _service.Insert(entity);
        }

        public void Update(CredentialDataInput orginal, CredentialDataInput modified, bool clientWins)
        {
            _service.Update(orginal, modified, clientWins);
        }

        /// <summary>
        /// The default for clientWins applies only to calls made on a CredentialDataInputs
        /// reference. Calls through ICredentialDataInputs must pass it.
        /// </summary>
        public void Delete(CredentialDataInput entity, bool autoUnlinkRelatedObjects, bool clientWins = false)
        {
            _service.Delete(entity, autoUnlinkRelatedObjects, clientWins);
        }

        public IList<CredentialDataInput> GetAll()
        {
            // If the injected object does not implement ICredentialDataInputsService, this cast
            // throws InvalidCastException when the method is called, not at construction.
            return ((ICredentialDataInputsService)_service).GetAll();
        }

        public IList<CredentialDataInput> GetAllListItems()
        {
            return ((ICredentialDataInputsService)_service).GetAllListItems();
        }

        public CredentialDataInput GetById(int id)
        {
            return _service.GetById(id);
        }

        public CredentialDataInput GetByGlobalId(int globalId)
        {
            return ((ICredentialDataInputsService)_service).GetByGlobalId(globalId);
        }

        public CredentialDataInput GetListItemById(int id)
        {
            return ((ICredentialDataInputsService)_service).GetListItemById(id);
        }

        public int Count()
        {
            return _service.Count();
        }

        public IList<CredentialDataInputSnapshot> GetEntitySnapshots(int entityId)
        {
            return ((ICredentialDataInputsService)_service).GetEntitySnapshots(entityId);
        }
    }
}
