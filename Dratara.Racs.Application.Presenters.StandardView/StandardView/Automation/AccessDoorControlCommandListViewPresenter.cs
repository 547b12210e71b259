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
    /// The control commands assigned to a access door (the view's ID).
    /// </summary>
    [ViewPresenter]
    public class AccessDoorControlCommandListViewPresenter
        : ControlCommandAssignedListViewPresenter<IAccessDoorControlCommandListView, AccessDoorControlCommand, IAccessDoorControlCommandAddViewPresenter, IAccessDoorControlCommandEditViewPresenter>,
          IAccessDoorControlCommandListViewEvents
    {
        public AccessDoorControlCommandListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode
        {
            get { return (short)RacsSystemObjectCodes.ControlCommand; }
        }

        protected override IList<AccessDoorControlCommand> GetRows()
        {
            return GetService<IAccessDoorProxyService>().GetAccessDoorControlCommands(MasterId);
        }

        protected override AccessDoorControlCommand GetRow(int id)
        {
            return GetService<IAccessDoorProxyService>().GetAccessDoorControlCommandById(id);
        }

        protected override void DeleteRow(AccessDoorControlCommand entity)
        {
            var service = GetService<IAccessDoorProxyService>();
            service.RemoveAssignedAccessDoorControlCommand(service.GetById(entity.AccessDoorID), entity.ID);
        }

        protected override void FillView(IList<ControlCommand> controlCommands, IList<Function> functions)
        {
            ListView.FillControlCommands(controlCommands);
            ListView.FillFunctions(functions);
            ListView.FillControls(Rows.ToArray());
        }
    }
}
