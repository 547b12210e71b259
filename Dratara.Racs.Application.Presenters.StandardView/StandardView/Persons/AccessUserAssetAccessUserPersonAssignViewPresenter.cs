/*
 * Offers the persons an asset can still be assigned to and, on confirmation, assigns the asset to
 * the chosen persons. GetAssignable asks the person service, FillControls hands the result to the
 * dialog, and Assign sends the master asset id and the selected person ids to the asset service.
 * Proxy fetches the server proxy on each access, so each call looks its service up again.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Assigns an asset to persons it is not yet assigned to.
    /// </summary>
    [ViewPresenter]
    public class AccessUserAssetAccessUserPersonAssignViewPresenter : EntityAssignViewPresenter<IAccessUserAssetAccessUserPersonAssignView, AccessUserPerson>, IAccessUserAssetAccessUserPersonAssignViewEvents
    {
        public AccessUserAssetAccessUserPersonAssignViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            BindCommand(CommandIds.Ok, OnOkCommand, () => CommandState.Enabled);
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AccessUserAsset;

        private IServerProxy Proxy
        {
            get { return Services.GetService<IServerProxy>(); }
        }

        protected override IEnumerable<AccessUserPerson> GetAssignable(int masterId)
        {
            // The server does the filtering: the call takes the asset id and returns persons
            // without an assignment to that asset, so no list is compared on the client.
            return Proxy.GetService<IAccessUserPersonProxyService>().GetAllListItemsWithoutAssetAssigns(masterId, CurrentSessionToken);
        }

        protected override void FillControls(AccessUserPerson[] items)
        {
            DialogView.FillControls(items);
        }

        protected override void Assign(int masterId, int[] ids)
        {
            // The selected person ids go to the server in one call, together with the master asset
            // id.
            Proxy.GetService<IAccessUserAssetProxyService>().AssignToPersons(masterId, ids);
        }
    }
}
