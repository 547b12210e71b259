using System.Collections.Generic;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The outputs a power supply uses, with their functions.</summary>
    [ViewPresenter]
    public class PowerSupplyOutputListViewPresenter : AssignedObjectListViewPresenter<IPowerSupplyOutputListView, PowerSupplyOutput>, IPowerSupplyOutputListViewEvents
    {
        public PowerSupplyOutputListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        private IPowerSupplyProxyService Owners
        {
            get { return GetProxyService<IPowerSupplyProxyService>(); }
        }

        protected override IList<PowerSupplyOutput> ReadAll()
        {
            return Owners.GetPowerSupplyOutputs(OwnerId);
        }

        protected override PowerSupplyOutput Read(int id)
        {
            return Owners.GetPowerSupplyOutputById(id);
        }

        protected override void Fill(PowerSupplyOutput[] assigned)
        {
            var accessControllerId = Owners.GetById(OwnerId)?.AccessControllerID ?? 0;
            ListView.FillOutputs(GetProxyService<IAccessControllerProxyService>().GetOutputsByControllerId(accessControllerId));
            ListView.FillFunctions(GetProxyService<IFunctionService>().GetPowerSupplyOutputFunctions(OwnerId));
            ListView.FillControls(assigned);
        }

        protected override IAddViewPresenter CreateAddViewPresenter()
        {
            return ViewPresenterManager.CreatePresenterInstance<IPowerSupplyOutputAddViewPresenter>();
        }

        protected override IEditViewPresenter CreateEditViewPresenter(int id)
        {
            return ViewPresenterManager.CreatePresenterInstance<IPowerSupplyOutputEditViewPresenter>(id.ToString());
        }

        protected override void Delete(PowerSupplyOutput assigned)
        {
            Owners.RemoveAssignedPowerSupplyOutput(Owners.GetById(OwnerId), assigned.ID);
        }
    }
}
