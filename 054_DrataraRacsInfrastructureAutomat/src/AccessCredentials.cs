/*
 * Converts between the flat CredentialData transfer object and stored AccessCredential entities,
 * so automation callers never handle the entity type. Writes build or reload an entity and pass it
 * to the injected proxy service. Reads fetch entities from that service and convert them with the
 * static AutoMapper configuration, which RacsSystem.Build sets up with the AccessCredential to
 * CredentialData map. Update and Delete both find the stored record through the ID carried in the
 * data object.
 */
using System;
using System.Collections.Generic;
using AutoMapper;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Dto;
using Dratara.Racs.Application.Services.Data;

namespace Dratara.Racs.Infrastructure.Automation
{
    public class AccessCredentials : IAccessCredentials
    {
        #region Fields

        private readonly IAccessCredentialProxyService _service;

        #endregion

        #region Constructors

        public AccessCredentials(IAccessCredentialProxyService service)
        {
            if (service == null)
            {
                throw new ArgumentNullException("service");
            }

            _service = service;
        }

        #endregion

        #region Public methods

        /// <summary>
        /// The entity is built from the eleven fields CreateNew accepts. Description is not among
        /// them, so it is assigned afterwards, before the entity reaches the service. Any ID in
        /// data is ignored here; the returned int comes from the service.
        /// </summary>
        public int Insert(CredentialData data)
        {
            var entity = AccessCredential.CreateNew(
                data.Name,
                data.OwnerType,
                data.ActivationTime,
                data.ExpiryTime,
                data.DaysRemaining,
                data.UsesRemaining,
                data.AbsenteeLimit,
                data.ThreadAuthority,
                data.MasterExemption,
                data.PassbackExemption,
                data.OccupancyExemption);

            entity.Description = data.Description;

            return _service.Insert(entity);
        }

        /// <summary>
        /// Loads the stored credential and clones it before editing, so the service receives the
        /// unchanged original alongside the edited one. The fields Insert takes are set from the data
        /// (others keep their stored values), and client values always win.
        /// </summary>
        public void Update(CredentialData data)
        {
            var accCredential = _service.GetById(data.ID);

            // Cloning has to happen before the assignments below. Taken afterwards, the original
            // and modified arguments would carry the same values.
            var original = accCredential.Clone();

            accCredential.Name = data.Name;
            accCredential.OwnerType = data.OwnerType;
            accCredential.ActivationTime = data.ActivationTime;
            accCredential.ExpiryTime = data.ExpiryTime;
            accCredential.DaysRemaining = data.DaysRemaining;
            accCredential.UsesRemaining = data.UsesRemaining;
            accCredential.AbsenteeLimit = data.AbsenteeLimit;
            accCredential.ThreadAuthority = data.ThreadAuthority;
            accCredential.MasterExemption = data.MasterExemption;
            accCredential.PassbackExemption = data.PassbackExemption;
            accCredential.OccupancyExemption = data.OccupancyExemption;
            accCredential.Description = data.Description;

            _service.Update(original, accCredential, true);
        }

        public void Delete(CredentialData data, bool autoUnlinkRelatedObjects)
        {
            // Only data.ID is read; the entity passed on is the stored one, not one rebuilt from
            // the other fields.
            var accCredential = _service.GetById(data.ID);
            // clientWins is fixed to true here, and the two further flags are always passed as
            // false.
            _service.Delete(accCredential, autoUnlinkRelatedObjects, true, false, false);
        }

        public IList<CredentialData> GetAll()
        {
            var credentials = _service.GetAll();
            // The list is converted through the static mapper, which needs the maps set up by
            // RacsSystem.Build in this process.
            var ret = Mapper.Map<IList<AccessCredential>, IList<CredentialData>>(credentials);
            return ret;
        }

        public CredentialData GetById(int id)
        {
            var credential = _service.GetById(id);
            // Single reads use the same static map as GetAll, so they also depend on Build having
            // run first.
            var ret = Mapper.Map<AccessCredential, CredentialData>(credential);
            return ret;
        }

        public CredentialData GetByGlobalId(int globalId)
        {
            var credential = _service.GetByGlobalId(globalId);
            var ret = Mapper.Map<AccessCredential, CredentialData>(credential);
            return ret;
        }

        public int Count()
        {
            return _service.Count();
        }

        #endregion
    }
}
