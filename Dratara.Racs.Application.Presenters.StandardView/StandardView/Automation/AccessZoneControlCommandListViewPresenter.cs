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
    /// The control commands assigned to a access zone (the view's ID).
    /// </summary>
    [ViewPresenter]
    public class AccessZoneControlCommandListViewPresenter
        : ControlCommandAssignedListViewPresenter<IAccessZoneControlCommandListView, AccessZoneControlCommand, IAccessZoneControlCommandAddViewPresenter, IAccessZoneControlCommandEditViewPresenter>,
          IAccessZoneControlCommandListViewEvents
    {
        public AccessZoneControlCommandListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode
        {
            get { return (short)RacsSystemObjectCodes.ControlCommand; }
        }

        protected override IList<AccessZoneControlCommand> GetRows()
        {
            return GetService<IAccessZoneProxyService>().GetAccessZoneControlCommands(MasterId);
        }

        protected override AccessZoneControlCommand GetRow(int id)
        {
            return GetService<IAccessZoneProxyService>().GetAccessZoneControlCommandById(id);
        }

        protected override void DeleteRow(AccessZoneControlCommand entity)
        {
            var service = GetService<IAccessZoneProxyService>();
            service.RemoveAssignedAccessZoneControlCommand(service.GetById(entity.AccessZoneID), entity.ID);
        }

        protected override void FillView(IList<ControlCommand> controlCommands, IList<Function> functions)
        {
            ListView.FillControlCommands(controlCommands);
            ListView.FillFunctions(functions);
            ListView.FillControls(Rows.ToArray());
        }
    }
}
