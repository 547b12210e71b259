/*
 * Lists the control commands assigned to the main board whose id is OwnerId, and opens the add and
 * edit dialogs for them. Rows and single rows come from the main board service, and a delete
 * removes a command from the board it belongs to. The add and edit presenters are created through
 * PresenterManager by their interfaces.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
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
        : ControlCommandAssignedListViewPresenter<IMainBoardControlCommandListView, MainBoardControlCommand>,
          IMainBoardControlCommandListViewEvents
    {
        public MainBoardControlCommandListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        /// <summary>
        /// The add, edit and delete command codes this list gives the base class, returned as they
        /// stand.
        /// </summary>
        protected override short AddCommandCode => 1143;

        protected override short EditCommandCode => 1144;

        protected override short DeleteCommandCode => 1145;

        public override short SystemObjectCode
        {
            get { return (short)RacsSystemObjectCodes.ControlCommand; }
        }

        protected override IEnumerable<MainBoardControlCommand> GetEntities()
        {
            return this.DataService<IMainBoardProxyService>().GetMainBoardControlCommands(OwnerId);
        }

        protected override MainBoardControlCommand GetEntity(int id)
        {
            return this.DataService<IMainBoardProxyService>().GetMainBoardControlCommandById(id);
        }

        protected override void DeleteEntity(MainBoardControlCommand entity)
        {
            var service = this.DataService<IMainBoardProxyService>();
            // The board is fetched by the row's own MainBoardID, not by OwnerId, and passed as the
            // owner the command id is removed from.
            service.RemoveAssignedMainBoardControlCommand(service.GetById(entity.MainBoardID), entity.ID);
        }

        protected override IAddViewPresenter CreateAddViewPresenter()
        {
            // The add presenter gets no run parameters.
            return PresenterManager.CreatePresenterInstance<IMainBoardControlCommandAddViewPresenter>(null);
        }

        protected override IEditViewPresenter CreateEditViewPresenter(int id)
        {
            // The row id goes as text, the run parameter form the edit presenter is created with.
            return PresenterManager.CreatePresenterInstance<IMainBoardControlCommandEditViewPresenter>(id.ToString());
        }

        protected override void FillControls(IList<ControlCommand> controlCommands, IList<Function> functions, MainBoardControlCommand[] entities)
        {
            // Rows are filled first, then the command list, then the function list.
            ListView.FillControls(entities);
            ListView.FillControlCommands(controlCommands);
            ListView.FillFunctions(functions);
        }
    }
}
