/*
 * Fills the power supply list from one of three sources chosen in GetEntities, and offers add,
 * edit, delete, remote command and battery state dialogs for its rows. AccessControllerId is
 * worked out anew on each read from the master-details and run parameters, and it decides the
 * source, whether the controller column is shown and whether adding is offered. The remote command
 * and battery handlers act on SelectedRowId and do nothing when it is null.
 */
using System.Collections.Generic;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Common;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The list of power supplies: those of the controller MasterDetailsViewParameters.Id when the view
    /// runs for a controller's power supplies ("{id}_PowerSupplies"), else the one power supply of that
    /// ID, else all of them with their controllers.
    /// </summary>
    [ViewPresenter]
    public class PowerSupplyListViewPresenter : EntityListViewPresenter<IPowerSupplyListView, PowerSupply>, IPowerSupplyListViewEvents
    {
        public PowerSupplyListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.PowerSupply;

        private IPowerSupplyProxyService PowerSupplies
        {
            get { return GetProxyService<IPowerSupplyProxyService>(); }
        }

        private int? AccessControllerId
        {
            get { return InputListViewPresenter.GetAccessControllerId(MasterDetailsViewParameters, ViewRunParameters, "_PowerSupplies"); }
        }

        protected override IEnumerable<PowerSupply> GetEntities()
        {
            if (AccessControllerId.HasValue)
            {
                // A controller scope takes precedence over the master-details ID.
                return PowerSupplies.GetByControllerId(AccessControllerId.Value);
            }
            // With no controller, MasterDetailsViewParameters.Id 5 gives that one power supply, or
            // an empty array if it is not found; a null parameter object or Id 0 gives all power
            // supplies.
            if (MasterDetailsViewParameters != null && MasterDetailsViewParameters.Id != 0)
            {
                var powerSupply = PowerSupplies.GetById(MasterDetailsViewParameters.Id);
                return powerSupply == null ? new PowerSupply[0] : new[] { powerSupply };
            }
            return PowerSupplies.GetAll();
        }

        protected override PowerSupply GetEntity(int id)
        {
            return PowerSupplies.GetById(id);
        }

        protected override void FillControls(PowerSupply[] powerSupplies)
        {
            // The column is added before the rows are filled, and only outside a controller scope.
            if (!AccessControllerId.HasValue)
            {
                ListView.ShowAccessControllerColumn();
            }
            ListView.FillControls(powerSupplies);
        }

        protected override IAddViewPresenter CreateAddViewPresenter(out object addViewParameters)
        {
            // An out parameter must be assigned on every path, so it is set even when no presenter
            // is returned; outside a controller scope the method returns null and the parameters
            // carry Id 0.
            addViewParameters = new AddViewParameters { Id = AccessControllerId ?? 0 };
            return AccessControllerId.HasValue ? PresenterManager.CreatePresenterInstance<IPowerSupplyAddViewPresenter>() : null;
        }

        protected override IEditViewPresenter CreateEditViewPresenter(int id)
        {
            return PresenterManager.CreatePresenterInstance<IPowerSupplyEditViewPresenter>(id.ToString());
        }

        protected override void DeleteEntity(PowerSupply powerSupply)
        {
            PowerSupplies.Delete(powerSupply, true, false);
        }

        /// <summary>Opens the remote command dialog of the focused power supply.</summary>
        public void OnExecuteRemoteCommand()
        {
            if (SelectedRowId != null)
            {
                // The row ID object is converted with Convert.ToInt32 and sent with the power
                // supply system object code; the dialog's result is ignored.
                PresenterManager.CreatePresenterInstance<IAccessControllerRemoteCommandViewPresenter>().ShowDialog(result => { },
                    new AccessControllerRemoteCommandViewParameters((short)RacsSystemObjectCodes.PowerSupply, System.Convert.ToInt32(SelectedRowId)), View);
            }
        }

        public void OnShowBatteryVoltage()
        {
            if (SelectedRowId != null)
            {
                var id = System.Convert.ToInt32(SelectedRowId);
                // The same ID goes to the presenter as its run-parameter string and to the dialog
                // as AssignViewParameters.Id; the result is ignored.
                PresenterManager.CreatePresenterInstance<IPowerSupplyBatteryStateViewPresenter>(id.ToString())
                    .ShowDialog(result => { }, new AssignViewParameters { Id = id }, View);
            }
        }
    }
}
