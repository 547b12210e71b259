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
    /// The control commands assigned to a main board (the view's ID).
    /// </summary>
    [ViewPresenter]
    public class MainBoardControlCommandListViewPresenter
        : ControlCommandAssignedListViewPresenter<IMainBoardControlCommandListView, MainBoardControlCommand, IMainBoardControlCommandAddViewPresenter, IMainBoardControlCommandEditViewPresenter>,
          IMainBoardControlCommandListViewEvents
    {
        public MainBoardControlCommandListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode
        {
            get { return (short)RacsSystemObjectCodes.ControlCommand; }
        }

        protected override IList<MainBoardControlCommand> GetRows()
        {
            return GetService<IMainBoardProxyService>().GetMainBoardControlCommands(MasterId);
        }

        protected override MainBoardControlCommand GetRow(int id)
        {
            return GetService<IMainBoardProxyService>().GetMainBoardControlCommandById(id);
        }

        protected override void DeleteRow(MainBoardControlCommand entity)
        {
            var service = GetService<IMainBoardProxyService>();
            service.RemoveAssignedMainBoardControlCommand(service.GetById(entity.MainBoardID), entity.ID);
        }

        protected override void FillView(IList<ControlCommand> controlCommands, IList<Function> functions)
        {
            ListView.FillControlCommands(controlCommands);
            ListView.FillFunctions(functions);
            ListView.FillControls(Rows.ToArray());
        }
    }
}
