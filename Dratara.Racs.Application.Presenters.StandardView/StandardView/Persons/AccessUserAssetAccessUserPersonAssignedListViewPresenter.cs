/*
 * Lists the persons an asset is assigned to and lets the operator add or remove them. GetAssigned
 * and Remove call the asset proxy service with the master asset id. Adding opens
 * AccessUserAssetAccessUserPersonAssignViewPresenter. The removal override wraps the base removal
 * and reports the removed ids to the view only on success.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The persons an asset is assigned to; the view is told the persons whose assignment was removed last.
    /// </summary>
    [ViewPresenter]
    public class AccessUserAssetAccessUserPersonAssignedListViewPresenter : EntityAssignedListViewPresenter<IAccessUserAssetAccessUserPersonAssignedListView, AccessUserPerson>, IAccessUserAssetAccessUserPersonAssignedListViewEvents
    {
        public AccessUserAssetAccessUserPersonAssignedListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AccessUserAsset;

        protected override short AssignCommandCode => 1028;

        protected override short RemoveAssignCommandCode => 1048;

        private IServerProxy Proxy
        {
            get { return Services.GetService<IServerProxy>(); }
        }

        protected override IEnumerable<AccessUserPerson> GetAssigned(int masterId)
        {
            // Fetches the asset's persons from the server on every call.
            return Proxy.GetService<IAccessUserAssetProxyService>().GetPersons(masterId);
        }

        protected override void FillControls(AccessUserPerson[] items)
        {
            AssignedListView.FillControls(items);
        }

        protected override void Remove(int masterId, int id)
        {
            // Removes one assignment: masterId is the asset and id is the person.
            Proxy.GetService<IAccessUserAssetProxyService>().RemoveAssignToPerson(masterId, id);
        }

        protected override IAssignViewPresenter CreateAssignViewPresenter()
        {
            return new AccessUserAssetAccessUserPersonAssignViewPresenter(Services, null);
        }

        protected override RemoveSelectedRowAssignFromDatasourceResult RemoveSelectedRowAssignFromDatasource(int[] rowIds)
        {
            var result = base.RemoveSelectedRowAssignFromDatasource(rowIds);
            // For any other result SetLastRemovedPersonsIds is not called. The base result is
            // returned unchanged either way.
            if (result == RemoveSelectedRowAssignFromDatasourceResult.Success)
            {
                AssignedListView.SetLastRemovedPersonsIds(rowIds);
            }
            return result;
        }
    }
}
