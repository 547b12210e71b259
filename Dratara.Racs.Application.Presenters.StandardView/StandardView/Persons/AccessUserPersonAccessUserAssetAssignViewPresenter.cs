/*
 * Offers a person the assets not yet assigned to it and assigns the chosen ones. The filtering is
 * done by the asset service: GetAssignable calls GetAllListItemsNotAssignToSpecifiedPerson with
 * the person's ID. FillControls shows the items in the dialog view. Assign passes the person's ID
 * and the selected asset IDs to the person service's AssignAssets. The constructor binds command
 * 1027 to OnOkCommand, always enabled.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Commands;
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
    /// Assigns to a person assets not yet assigned to it.
    /// </summary>
    [ViewPresenter]
    public class AccessUserPersonAccessUserAssetAssignViewPresenter : EntityAssignViewPresenter<IAccessUserPersonAccessUserAssetAssignView, AccessUserAsset>, Common.IAccessUserPersonAccessUserAssetAssignViewPresenter, IAccessUserPersonAccessUserAssetAssignViewEvents
    {
        public AccessUserPersonAccessUserAssetAssignViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // 1027 is also the assign command code of the person's assigned asset list.
            BindCommand(1027, OnOkCommand, () => CommandState.Enabled);
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AccessUserPerson;

        private IServerProxy Proxy
        {
            get { return Services.GetService<IServerProxy>(); }
        }

        protected override IEnumerable<AccessUserAsset> GetAssignable(int masterId)
        {
            return Proxy.GetService<IAccessUserAssetProxyService>().GetAllListItemsNotAssignToSpecifiedPerson(masterId);
        }

        protected override void FillControls(AccessUserAsset[] items)
        {
            DialogView.FillControls(items);
        }

        protected override void Assign(int masterId, int[] ids)
        {
            Proxy.GetService<IAccessUserPersonProxyService>().AssignAssets(masterId, ids);
        }
    }
}
