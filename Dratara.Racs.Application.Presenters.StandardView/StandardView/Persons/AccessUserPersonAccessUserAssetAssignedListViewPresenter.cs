/*
 * Shows the assets assigned to a person and lets the operator assign and remove them. GetAssigned
 * reads the person's assets from the asset service. Remove calls the person service's
 * RemoveAssignedAsset for one asset. CreateAssignViewPresenter supplies the dialog that offers the
 * assets not yet assigned. Command 1027 assigns and command 1047 removes.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The assets assigned to a person.
    /// </summary>
    [ViewPresenter]
    public class AccessUserPersonAccessUserAssetAssignedListViewPresenter : EntityAssignedListViewPresenter<IAccessUserPersonAccessUserAssetAssignedListView, AccessUserAsset>, IAccessUserPersonAccessUserAssetAssignedListViewEvents
    {
        public AccessUserPersonAccessUserAssetAssignedListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AccessUserPerson;

        protected override short AssignCommandCode => 1027;

        protected override short RemoveAssignCommandCode => 1047;

        private IServerProxy Proxy
        {
            get { return Services.GetService<IServerProxy>(); }
        }

        protected override IEnumerable<AccessUserAsset> GetAssigned(int masterId)
        {
            return Proxy.GetService<IAccessUserAssetProxyService>().GetAllListItemsByPerson(masterId);
        }

        protected override void FillControls(AccessUserAsset[] items)
        {
            AssignedListView.FillControls(items);
        }

        protected override void Remove(int masterId, int id)
        {
            // Reading goes through the asset service but removing goes through the person service;
            // both are reached from the server proxy on each call.
            Proxy.GetService<IAccessUserPersonProxyService>().RemoveAssignedAsset(masterId, id);
        }

        protected override IAssignViewPresenter CreateAssignViewPresenter()
        {
            // The dialog is created with null run parameters and binds its OK command to the same
            // code, 1027.
            return new AccessUserPersonAccessUserAssetAssignViewPresenter(Services, null);
        }
    }
}
