/*
 * Lists the outputs assigned to one access zone. Rows come straight from the zone proxy, and no
 * parameter text is added to them. FillControls supplies the controller's outputs and all
 * functions as lookups. Add, edit and delete go through the access-zone output presenters and the
 * zone proxy's remove call with the reloaded zone.
 */
using System.Collections.Generic;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The outputs an access zone uses, with their functions.</summary>
    [ViewPresenter]
    public class AccessZoneOutputListViewPresenter : AssignedObjectListViewPresenter<IAccessZoneOutputListView, AccessZoneOutput>, IAccessZoneOutputListViewEvents
    {
        public AccessZoneOutputListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => SystemObjectCodes.ACCESS_ZONE_OUTPUT_CODE;

        private IAccessZoneProxyService Owners
        {
            get { return GetProxyService<IAccessZoneProxyService>(); }
        }

        protected override IEnumerable<AccessZoneOutput> GetEntities()
        {
            return Owners.GetAccessZoneOutputs(OwnerId);
        }

        protected override AccessZoneOutput GetEntity(int id)
        {
            return Owners.GetAccessZoneOutputById(id);
        }

        protected override void FillControls(AccessZoneOutput[] assigned)
        {
            // When the zone is not found, the controller ID is 0 and still goes to the output
            // query.
            var accessControllerId = Owners.GetById(OwnerId)?.AccessControllerID ?? 0;
            ListView.FillOutputs(GetProxyService<IAccessControllerProxyService>().GetOutputsByControllerId(accessControllerId));
            ListView.FillFunctions(GetProxyService<IFunctionService>().GetAll());
            ListView.FillControls(assigned);
        }

        protected override IAddViewPresenter CreateAddViewPresenter()
        {
            return PresenterManager.CreatePresenterInstance<IAccessZoneOutputAddViewPresenter>();
        }

        protected override IEditViewPresenter CreateEditViewPresenter(int id)
        {
            // The edit presenter gets the assignment's ID as its run-parameter string.
            return PresenterManager.CreatePresenterInstance<IAccessZoneOutputEditViewPresenter>(id.ToString());
        }

        protected override void DeleteEntity(AccessZoneOutput assigned)
        {
            // Removal passes the zone, fetched again, and the assignment's ID.
            Owners.RemoveAssignedAccessZoneOutput(Owners.GetById(OwnerId), assigned.ID);
        }
    }
}
