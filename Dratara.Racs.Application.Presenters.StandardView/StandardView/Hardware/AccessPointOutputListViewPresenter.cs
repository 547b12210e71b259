/*
 * Lists the outputs assigned to the access point given by OwnerId and supplies the base list
 * presenter's add, edit and delete steps. Unlike the input list, the rows are returned as the
 * service gives them, with no parameter texts added. FillControls fills the controller's outputs
 * and the access point's output functions before the rows. Adding and editing go through the
 * access point output presenters, and deleting through the access point service.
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
    /// <summary>The outputs an access point uses, with their functions.</summary>
    [ViewPresenter]
    public class AccessPointOutputListViewPresenter : AssignedObjectListViewPresenter<IAccessPointOutputListView, AccessPointOutput>, IAccessPointOutputListViewEvents
    {
        public AccessPointOutputListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AccessPoint;

        private IAccessPointProxyService Owners
        {
            get { return GetProxyService<IAccessPointProxyService>(); }
        }

        protected override IEnumerable<AccessPointOutput> GetEntities()
        {
            return Owners.GetAccessPointOutputs(OwnerId);
        }

        protected override AccessPointOutput GetEntity(int id)
        {
            return Owners.GetAccessPointOutputById(id);
        }

        protected override void FillControls(AccessPointOutput[] assigned)
        {
            // The owner's controller ID, or 0 when the access point is not found.
            var accessControllerId = Owners.GetById(OwnerId)?.AccessControllerID ?? 0;
            // Every output of the controller is filled, not only the available ones, so each
            // assigned row can show its output.
            ListView.FillOutputs(GetProxyService<IAccessControllerProxyService>().GetOutputsByControllerId(accessControllerId));
            ListView.FillFunctions(GetProxyService<IFunctionService>().GetAccessPointOutputFunctions(OwnerId));
            ListView.FillControls(assigned);
        }

        protected override IAddViewPresenter CreateAddViewPresenter()
        {
            return PresenterManager.CreatePresenterInstance<IAccessPointOutputAddViewPresenter>();
        }

        protected override IEditViewPresenter CreateEditViewPresenter(int id)
        {
            // The row ID is passed to the edit presenter as a string run parameter.
            return PresenterManager.CreatePresenterInstance<IAccessPointOutputEditViewPresenter>(id.ToString());
        }

        protected override void DeleteEntity(AccessPointOutput assigned)
        {
            // The access point is reloaded and the row is removed from it by ID.
            Owners.RemoveAssignedAccessPointOutput(Owners.GetById(OwnerId), assigned.ID);
        }
    }
}
