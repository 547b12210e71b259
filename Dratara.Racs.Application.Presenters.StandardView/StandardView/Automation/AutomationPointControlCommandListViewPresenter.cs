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
    /// The control commands assigned to a automation point (the view's ID).
    /// </summary>
    [ViewPresenter]
    public class AutomationPointControlCommandListViewPresenter
        : ControlCommandAssignedListViewPresenter<IAutomationPointControlCommandListView, AutomationPointControlCommand, IAutomationPointControlCommandAddViewPresenter, IAutomationPointControlCommandEditViewPresenter>,
          IAutomationPointControlCommandListViewEvents
    {
        public AutomationPointControlCommandListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode
        {
            get { return (short)RacsSystemObjectCodes.ControlCommand; }
        }

        protected override IList<AutomationPointControlCommand> GetRows()
        {
            return GetService<IAutomationPointProxyService>().GetAutomationPointControlCommands(MasterId);
        }

        protected override AutomationPointControlCommand GetRow(int id)
        {
            return GetService<IAutomationPointProxyService>().GetAutomationPointControlCommandById(id);
        }

        protected override void DeleteRow(AutomationPointControlCommand entity)
        {
            var service = GetService<IAutomationPointProxyService>();
            service.RemoveAssignedAutomationPointControlCommand(service.GetById(entity.AutomationPointID), entity.ID);
        }

        protected override void FillView(IList<ControlCommand> controlCommands, IList<Function> functions)
        {
            ListView.FillControlCommands(controlCommands);
            ListView.FillFunctions(functions);
            ListView.FillControls(Rows.ToArray());
        }
    }
}
