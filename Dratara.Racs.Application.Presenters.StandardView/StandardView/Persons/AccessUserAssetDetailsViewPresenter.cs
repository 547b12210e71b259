/*
 * Loads one asset by id and passes it to the details view. FillControls first gives the view the
 * full lists of asset types, authentication policies and schedules, then the asset itself. Every
 * call fetches fresh data from the server.
 */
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
    /// The details of an asset, with its type, authentication policy and two-user collection schedule.
    /// </summary>
    [ViewPresenter]
    public class AccessUserAssetDetailsViewPresenter : EntityDetailsViewPresenter<IAccessUserAssetDetailsView, AccessUserAsset>, IAccessUserAssetDetailsViewEvents
    {
        public AccessUserAssetDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AccessUserAsset;

        protected override AccessUserAsset GetEntity(int id)
        {
            // Fetched from the server on every call, by id.
            return Services.GetService<IServerProxy>().GetService<IAccessUserAssetProxyService>().GetById(id);
        }

        protected override void FillControls(AccessUserAsset entity)
        {
            var proxy = Services.GetService<IServerProxy>();
            DetailsView.FillAssetTypes(proxy.GetService<IAccessUserAssetTypeProxyService>().GetAllListItems());
            DetailsView.FillAuthenticationPolicies(proxy.GetService<IAuthenticationPolicyProxyService>().GetAllListItems());
            DetailsView.FillScheduleList(proxy.GetService<IScheduleProxyService>().GetAllListItems());
            // The asset is passed last, after the lists that its type, policy and schedule ids
            // refer to.
            DetailsView.FillControls(entity);
        }

    }
}
