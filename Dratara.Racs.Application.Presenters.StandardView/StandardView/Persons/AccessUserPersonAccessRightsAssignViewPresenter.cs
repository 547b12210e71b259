/*
 * Offers a person the access rights it does not hold yet and assigns the chosen ones with one time
 * range. GetAssignable collects the IDs of the person's assigned rights into a set. It then keeps,
 * from all rights read with the session token, those that are not templates and not in that set.
 * Assign turns each selected ID into an AssignedRightesData carrying the dialog's activation and
 * expiry times and sends the list to the person service.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Assigns to a person access rights not yet assigned to it.
    /// </summary>
    [ViewPresenter]
    public class AccessUserPersonAccessRightsAssignViewPresenter : EntityAssignViewPresenter<IAccessUserPersonAccessRightsAssignView, AccessRights>, IAccessUserPersonAccessRightsAssignViewEvents
    {
        public AccessUserPersonAccessRightsAssignViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AccessUserPerson;

        private IAccessUserPersonProxyService Holders
        {
            get { return Services.GetService<IServerProxy>().GetService<IAccessUserPersonProxyService>(); }
        }

        protected override IEnumerable<AccessRights> GetAssignable(int masterId)
        {
            // A HashSet makes each membership test in the filter below constant time, however many
            // rights the person holds.
            var assigned = new HashSet<int>(Holders.GetAssignedAccessRights(masterId, true).Select(a => a.AccessRightsID));
            return Services.GetService<IServerProxy>().GetService<IAccessRightsProxyService>().GetAllListItems(CurrentSessionToken)
                .Where(r => !r.IsTemplate && !assigned.Contains(r.ID));
        }

        protected override void FillControls(AccessRights[] items)
        {
            DialogView.FillControls(items);
        }

        protected override void Assign(int masterId, int[] ids)
        {
            // An empty activation time becomes DateTime.MinValue and an empty expiry time
            // DateTime.MaxValue, so a field left blank leaves that end of the range open; every
            // selected right gets the same two values.
            Holders.AssignAccessRights(masterId, ids.Select(id => new Dratara.Racs.Domain.MainModule.Dto.AssignedRightesData { RightsID = id, ActivationTime = DialogView.ActivationTime ?? System.DateTime.MinValue, ExpiryTime = DialogView.ExpiryTime ?? System.DateTime.MaxValue }).ToList());
        }
    }
}
