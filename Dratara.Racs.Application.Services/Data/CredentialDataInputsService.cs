using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Services.Data;
using Dratara.Infrastructure.Data.Core.DataPermission;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Repositories;
using Dratara.Racs.Domain.MainModule.Snapshots;
using Dratara.Racs.Infrastructure.Data.EF.CodeFirst;

namespace Dratara.Racs.Application.Services.Data
{
    /// <summary>
    /// The credential data inputs (readers, keypads) of the controllers, and the access points
    /// that read them.
    /// </summary>
    public class CredentialDataInputsService : DataService<CredentialDataInput>, ICredentialDataInputProxyService
    {
        public CredentialDataInputsService(ICredentialDataInputsRepository repository, IDataPermissionManager dataPermissionManager,
            IDataPermissionValidatorFactory dataPermissionValidatorFactory, IRacsDataContextFactory contextFactory)
            : base(repository, dataPermissionManager, dataPermissionValidatorFactory, contextFactory)
        {
        }

        /// <summary>
        /// The inputs of a controller; of every controller when none is given.
        /// </summary>
        public int Count(int? accessControllerId = null)
        {
            return accessControllerId == null ? base.Count() : GetByControllerId(accessControllerId.Value).Count;
        }

        public IList<CredentialDataInput> GetByControllerId(int accessControllerId)
        {
            return Repository.Find(i => i.AccessControllerID == accessControllerId && !i.IsTemplate);
        }

        /// <summary>
        /// The inputs the access point reads.
        /// </summary>
        public IList<CredentialDataInput> GetByAccessPointId(int accessPointId)
        {
            return Store<AccessPoint>().GetLinked<CredentialDataInput>(accessPointId, AccessPointsService.CredentialDataInputs);
        }

        /// <summary>
        /// The inputs of the point's controller that it does not read yet; without includeAssigned,
        /// only those no other point reads.
        /// </summary>
        public IList<CredentialDataInput> GetCredentialDataInputsAvailableForAccessPointId(int accessPointId, bool includeAssigned)
        {
            var accessPoint = Store<AccessPoint>().GetListItemById(accessPointId);
            if (accessPoint == null)
                return new List<CredentialDataInput>();
            var read = new HashSet<int>(GetByAccessPointId(accessPointId).Select(i => i.ID));
            var points = Store<AccessPoint>();
            return GetByControllerId(accessPoint.AccessControllerID.GetValueOrDefault())
                .Where(i => !read.Contains(i.ID) && (includeAssigned || points.FindLinkedTo(AccessPointsService.CredentialDataInputs, i.ID).Count == 0))
                .ToList();
        }

        public int GetMaxIdentity()
        {
            var all = Repository.GetAll();
            return all.Count == 0 ? 0 : all.Max(i => i.ID);
        }

        public IList<CredentialDataInputSnapshot> GetEntitySnapshots(int entityId)
        {
            return new List<CredentialDataInputSnapshot>();
        }
    }
}
