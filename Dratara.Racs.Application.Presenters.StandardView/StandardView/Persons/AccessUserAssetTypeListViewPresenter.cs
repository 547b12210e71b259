/*
 * Drives the asset type list. The base asks for all types, which arrive as list items from the
 * type proxy service and fill the view. A single type is fetched by ID when one is needed, and
 * deletion goes through the same service. Add and edit actions open the add and edit dialog
 * presenters. Selecting all rows is routed into the same handler as any other selection change.
 */
using System.Collections.Generic;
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
    /// The list of the asset types.
    /// </summary>
    [ViewPresenter]
    public class AccessUserAssetTypeListViewPresenter : EntityListViewPresenter<IAccessUserAssetTypeListView, AccessUserAssetType>, IAccessUserAssetTypeListViewEvents
    {
        public AccessUserAssetTypeListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AssetTypes;

        /// <summary>
        /// Resolved anew on every access, not held in a field.
        /// </summary>
        private IAccessUserAssetTypeProxyService TypeService
        {
            get { return Services.GetService<IServerProxy>().GetService<IAccessUserAssetTypeProxyService>(); }
        }

        protected override IEnumerable<AccessUserAssetType> GetEntities()
        {
            // The list is filled with list items; a full type is read with GetById when a single
            // entity is needed.
            return TypeService.GetAllListItems();
        }

        protected override void FillControls(AccessUserAssetType[] entities)
        {
            ListView.FillControls(entities);
        }

        protected override AccessUserAssetType GetEntity(int id)
        {
            return TypeService.GetById(id);
        }

        protected override void DeleteEntity(AccessUserAssetType entity)
        {
            // Both extra Delete flags are passed as false.
            TypeService.Delete(entity, false, false);
        }

        protected override IAddViewPresenter CreateAddViewPresenter()
        {
            return new AccessUserAssetTypeAddViewPresenter(Services, null);
        }

        protected override IEditViewPresenter CreateEditViewPresenter(int id)
        {
            // The id argument is not handed to the new presenter; it receives only the services
            // and null run parameters.
            return new AccessUserAssetTypeEditViewPresenter(Services, null);
        }

        /// <summary>The view selected all its rows.</summary>
        public void OnSelectAllItems()
        {
            // Both selecting all rows and changing the focused row end in the same base handler.
            OnSelectedRowChanged();
        }

    }
}
