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
    /// <summary>The inputs a power supply uses, with their functions.</summary>
    [ViewPresenter]
    public class PowerSupplyInputListViewPresenter : AssignedObjectListViewPresenter<IPowerSupplyInputListView, PowerSupplyInput>, IPowerSupplyInputListViewEvents
    {
        public PowerSupplyInputListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.PowerSupply;

        private IPowerSupplyProxyService Owners
        {
            get { return GetProxyService<IPowerSupplyProxyService>(); }
        }

        protected override IEnumerable<PowerSupplyInput> GetEntities()
        {
            return Owners.GetPowerSupplyInputs(OwnerId);
        }

        protected override PowerSupplyInput GetEntity(int id)
        {
            return Owners.GetPowerSupplyInputById(id);
        }

        protected override void FillControls(PowerSupplyInput[] assigned)
        {
            var accessControllerId = Owners.GetById(OwnerId)?.AccessControllerID ?? 0;
            ListView.FillControls(assigned);
            ListView.FillInputs(GetProxyService<IAccessControllerProxyService>().GetInputsByControllerId(accessControllerId));
            ListView.FillFunctions(GetProxyService<IFunctionService>().GetPowerSupplyInputFunctions(OwnerId));
        }

        protected override IAddViewPresenter CreateAddViewPresenter()
        {
            return PresenterManager.CreatePresenterInstance<IPowerSupplyInputAddViewPresenter>();
        }

        protected override IEditViewPresenter CreateEditViewPresenter(int id)
        {
            return PresenterManager.CreatePresenterInstance<IPowerSupplyInputEditViewPresenter>(id.ToString());
        }

        protected override void DeleteEntity(PowerSupplyInput assigned)
        {
            Owners.RemoveAssignedPowerSupplyInput(Owners.GetById(OwnerId), assigned.ID);
        }
    }
}
