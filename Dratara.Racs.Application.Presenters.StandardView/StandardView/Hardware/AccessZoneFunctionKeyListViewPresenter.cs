/*
 * Lists the function keys assigned to one access zone, the zone being OwnerId. Rows come from the
 * access-zone proxy service. FillControls fills two lookups, the function keys of the zone's
 * controller and all functions, before it fills the rows. Adding and editing open the access-zone
 * function-key presenters, and deleting goes through the zone proxy with the reloaded zone entity.
 */
using System.Collections.Generic;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The function keys an access zone uses, with their functions.</summary>
    [ViewPresenter]
    public class AccessZoneFunctionKeyListViewPresenter : AssignedObjectListViewPresenter<IAccessZoneFunctionKeyListView, AccessZoneFunctionKey>, IAccessZoneFunctionKeyListViewEvents
    {
        public AccessZoneFunctionKeyListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AccessZone;

        /// <summary>
        /// The getter asks GetProxyService for the zone proxy each time it is read and keeps no
        /// reference of its own.
        /// </summary>
        private IAccessZoneProxyService Owners
        {
            get { return GetProxyService<IAccessZoneProxyService>(); }
        }

        protected override IEnumerable<AccessZoneFunctionKey> GetEntities()
        {
            return Owners.GetAccessZoneFunctionKeys(OwnerId);
        }

        protected override AccessZoneFunctionKey GetEntity(int id)
        {
            return Owners.GetAccessZoneFunctionKeyById(id);
        }

        protected override void FillControls(AccessZoneFunctionKey[] assigned)
        {
            // When GetById finds no zone for OwnerId, the controller ID becomes 0, and that 0 is
            // still passed to the function-key query.
            var accessControllerId = Owners.GetById(OwnerId)?.AccessControllerID ?? 0;
            ListView.FillFunctionKeys(GetProxyService<IAccessControllerProxyService>().GetFunctionKeysByControllerId(accessControllerId));
            ListView.FillFunctions(GetProxyService<IFunctionService>().GetAll());
            // The rows are filled last, after the key and function lists they refer to.
            ListView.FillControls(assigned);
        }

        protected override IAddViewPresenter CreateAddViewPresenter()
        {
            return PresenterManager.CreatePresenterInstance<IAccessZoneFunctionKeyAddViewPresenter>();
        }

        protected override IEditViewPresenter CreateEditViewPresenter(int id)
        {
            // The edit presenter gets the assignment's ID as its run-parameter string.
            return PresenterManager.CreatePresenterInstance<IAccessZoneFunctionKeyEditViewPresenter>(id.ToString());
        }

        protected override void DeleteEntity(AccessZoneFunctionKey assigned)
        {
            // Removal passes the owning zone, fetched again here, together with the assignment's
            // ID.
            Owners.RemoveAssignedAccessZoneFunctionKey(Owners.GetById(OwnerId), assigned.ID);
        }
    }
}
