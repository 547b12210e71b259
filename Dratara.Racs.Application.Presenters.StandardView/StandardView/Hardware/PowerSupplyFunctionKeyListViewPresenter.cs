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
    /// <summary>The function keys a power supply uses, with their functions.</summary>
    [ViewPresenter]
    public class PowerSupplyFunctionKeyListViewPresenter : AssignedObjectListViewPresenter<IPowerSupplyFunctionKeyListView, PowerSupplyFunctionKey>, IPowerSupplyFunctionKeyListViewEvents
    {
        public PowerSupplyFunctionKeyListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.PowerSupply;

        protected override short AddCommandCode => 1130;

        protected override short EditCommandCode => 1131;

        protected override short DeleteCommandCode => 1132;

        private IPowerSupplyProxyService Owners
        {
            get { return GetProxyService<IPowerSupplyProxyService>(); }
        }

        protected override IEnumerable<PowerSupplyFunctionKey> GetEntities()
        {
            return Owners.GetPowerSupplyFunctionKeys(OwnerId);
        }

        protected override PowerSupplyFunctionKey GetEntity(int id)
        {
            return Owners.GetPowerSupplyFunctionKeyById(id);
        }

        protected override void FillControls(PowerSupplyFunctionKey[] assigned)
        {
            var accessControllerId = Owners.GetById(OwnerId)?.AccessControllerID ?? 0;
            ListView.FillControls(assigned);
            ListView.FillFunctionKeys(GetProxyService<IAccessControllerProxyService>().GetFunctionKeysByControllerId(accessControllerId));
            ListView.FillFunctions(GetProxyService<IFunctionService>().GetPowerSupplyFunctionKeyFunctions(OwnerId));
        }

        protected override IAddViewPresenter CreateAddViewPresenter()
        {
            return PresenterManager.CreatePresenterInstance<IPowerSupplyFunctionKeyAddViewPresenter>();
        }

        protected override IEditViewPresenter CreateEditViewPresenter(int id)
        {
            return PresenterManager.CreatePresenterInstance<IPowerSupplyFunctionKeyEditViewPresenter>(id.ToString());
        }

        protected override void DeleteEntity(PowerSupplyFunctionKey assigned)
        {
            Owners.RemoveAssignedPowerSupplyFunctionKey(Owners.GetById(OwnerId), assigned.ID);
        }
    }
}
