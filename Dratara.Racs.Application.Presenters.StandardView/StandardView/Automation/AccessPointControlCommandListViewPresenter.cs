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
    /// The control commands assigned to a access point (the view's ID).
    /// </summary>
    [ViewPresenter]
    public class AccessPointControlCommandListViewPresenter
        : ControlCommandAssignedListViewPresenter<IAccessPointControlCommandListView, AccessPointControlCommand, IAccessPointControlCommandAddViewPresenter, IAccessPointControlCommandEditViewPresenter>,
          IAccessPointControlCommandListViewEvents
    {
        public AccessPointControlCommandListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode
        {
            get { return (short)RacsSystemObjectCodes.AccessPointControlCommand; }
        }

        protected override IList<AccessPointControlCommand> GetRows()
        {
            return GetService<IAccessPointProxyService>().GetAccessPointControlCommands(MasterId);
        }

        protected override AccessPointControlCommand GetRow(int id)
        {
            return GetService<IAccessPointProxyService>().GetAccessPointControlCommandById(id);
        }

        protected override void DeleteRow(AccessPointControlCommand entity)
        {
            var service = GetService<IAccessPointProxyService>();
            service.RemoveAssignedAccessPointControlCommand(service.GetById(entity.AccessPointID), entity.ID);
        }

        protected override void FillView(IList<ControlCommand> controlCommands, IList<Function> functions)
        {
            ListView.FillControlCommands(controlCommands);
            ListView.FillFunctions(functions);
            ListView.FillControls(Rows.ToArray());
        }
    }
}
