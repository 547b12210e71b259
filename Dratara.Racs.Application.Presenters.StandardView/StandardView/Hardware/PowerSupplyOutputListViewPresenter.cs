/*
 * Lists the outputs assigned to the power supply whose ID is OwnerId, and supplies the entity
 * reads, the add and edit presenters and the delete step for the assigned-object list base class.
 * Each fill loads three lists: the assigned outputs, the outputs of the access controller the
 * power supply belongs to, and the functions of this power supply's outputs.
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
    /// <summary>The outputs a power supply uses, with their functions.</summary>
    [ViewPresenter]
    public class PowerSupplyOutputListViewPresenter : AssignedObjectListViewPresenter<IPowerSupplyOutputListView, PowerSupplyOutput>, IPowerSupplyOutputListViewEvents
    {
        public PowerSupplyOutputListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.PowerSupply;

        protected override short AddCommandCode => 1127;

        protected override short EditCommandCode => 1128;

        protected override short DeleteCommandCode => 1129;

        private IPowerSupplyProxyService Owners
        {
            get { return GetProxyService<IPowerSupplyProxyService>(); }
        }

        protected override IEnumerable<PowerSupplyOutput> GetEntities()
        {
            return Owners.GetPowerSupplyOutputs(OwnerId);
        }

        protected override PowerSupplyOutput GetEntity(int id)
        {
            return Owners.GetPowerSupplyOutputById(id);
        }

        protected override void FillControls(PowerSupplyOutput[] assigned)
        {
            // When no power supply has the ID OwnerId, the access controller ID falls back to 0,
            // and the output list is whatever the access controller service returns for 0.
            var accessControllerId = Owners.GetById(OwnerId)?.AccessControllerID ?? 0;
            // The assigned rows go in first, then the outputs and functions the rows can be shown
            // with.
            ListView.FillControls(assigned);
            ListView.FillOutputs(GetProxyService<IAccessControllerProxyService>().GetOutputsByControllerId(accessControllerId));
            ListView.FillFunctions(GetProxyService<IFunctionService>().GetPowerSupplyOutputFunctions(OwnerId));
        }

        protected override IAddViewPresenter CreateAddViewPresenter()
        {
            return PresenterManager.CreatePresenterInstance<IPowerSupplyOutputAddViewPresenter>();
        }

        protected override IEditViewPresenter CreateEditViewPresenter(int id)
        {
            // The edit presenter gets the output's ID as its run parameter string.
            return PresenterManager.CreatePresenterInstance<IPowerSupplyOutputEditViewPresenter>(id.ToString());
        }

        protected override void DeleteEntity(PowerSupplyOutput assigned)
        {
            // The owning power supply is read again at delete time, and the output is removed from
            // it by the output's ID.
            Owners.RemoveAssignedPowerSupplyOutput(Owners.GetById(OwnerId), assigned.ID);
        }
    }
}
