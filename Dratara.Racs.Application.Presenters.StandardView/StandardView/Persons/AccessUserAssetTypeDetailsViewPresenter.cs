/*
 * Shows one asset type's details. The base asks for the entity by ID, the presenter fetches it
 * through the type proxy service, and the whole entity is passed to the details view.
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
    /// The details of an asset type.
    /// </summary>
    [ViewPresenter]
    public class AccessUserAssetTypeDetailsViewPresenter : EntityDetailsViewPresenter<IAccessUserAssetTypeDetailsView, AccessUserAssetType>, IAccessUserAssetTypeDetailsViewEvents
    {
        public AccessUserAssetTypeDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AssetTypes;

        protected override AccessUserAssetType GetEntity(int id)
        {
            // A new service lookup is made on every load; this presenter caches neither the
            // service nor the entity.
            return Services.GetService<IServerProxy>().GetService<IAccessUserAssetTypeProxyService>().GetById(id);
        }

        protected override void FillControls(AccessUserAssetType entity)
        {
            // The presenter does no field selection; the view alone decides what it shows from the
            // entity.
            DetailsView.FillControls(entity);
        }

    }
}
