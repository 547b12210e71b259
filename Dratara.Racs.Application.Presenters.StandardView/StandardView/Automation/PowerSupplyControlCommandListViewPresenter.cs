using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The control commands assigned to a power supply (the view's ID).
    /// </summary>
    [ViewPresenter]
    public class PowerSupplyControlCommandListViewPresenter
        : ControlCommandAssignedListViewPresenter<IPowerSupplyControlCommandListView, PowerSupplyControlCommand, IPowerSupplyControlCommandAddViewPresenter, IPowerSupplyControlCommandEditViewPresenter>,
          IPowerSupplyControlCommandListViewEvents
    {
        public PowerSupplyControlCommandListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode
        {
            get { return (short)RacsSystemObjectCodes.PowerSupplyControlCommand; }
        }

        protected override IList<PowerSupplyControlCommand> GetRows()
        {
            return GetService<IPowerSupplyProxyService>().GetPowerSupplyControlCommands(MasterId);
        }

        protected override PowerSupplyControlCommand GetRow(int id)
        {
            return GetService<IPowerSupplyProxyService>().GetPowerSupplyControlCommandById(id);
        }

        protected override void DeleteRow(PowerSupplyControlCommand entity)
        {
            var service = GetService<IPowerSupplyProxyService>();
            service.RemoveAssignedPowerSupplyControlCommand(service.GetById(entity.PowerSupplyID), entity.ID);
        }

        protected override void FillView(IList<ControlCommand> controlCommands, IList<Function> functions)
        {
            ListView.FillControlCommands(controlCommands);
            ListView.FillFunctions(functions);
            ListView.FillControls(Rows.ToArray());
        }
    }
}
