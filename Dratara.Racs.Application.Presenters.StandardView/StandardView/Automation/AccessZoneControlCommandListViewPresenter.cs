/*
 * Lists the control commands assigned to the access zone whose ID is OwnerId, and supplies the
 * access-zone data calls to ControlCommandAssignedListViewPresenter. Rows are read through the
 * access zone service. The add and edit dialogs are created through PresenterManager; the edit
 * dialog receives the assignment ID as its run-parameter string. Deleting first looks up the zone
 * that holds the assignment, because the service removes an assignment by zone and ID.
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
    /// The control commands assigned to a access zone (the view's ID).
    /// </summary>
    [ViewPresenter]
    public class AccessZoneControlCommandListViewPresenter
        : ControlCommandAssignedListViewPresenter<IAccessZoneControlCommandListView, AccessZoneControlCommand>,
          IAccessZoneControlCommandListViewEvents
    {
        public AccessZoneControlCommandListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        /// <summary>
        /// Add, edit and delete use the literal command codes 1143, 1144 and 1145. The automation
        /// point list uses CommandCodes constants instead.
        /// </summary>
        protected override short AddCommandCode => 1143;

        protected override short EditCommandCode => 1144;

        protected override short DeleteCommandCode => 1145;

        public override short SystemObjectCode
        {
            get { return (short)RacsSystemObjectCodes.ControlCommand; }
        }

        protected override IEnumerable<AccessZoneControlCommand> GetEntities()
        {
            // Only assignments of the zone given by OwnerId are returned.
            return this.DataService<IAccessZoneProxyService>().GetAccessZoneControlCommands(OwnerId);
        }

        protected override AccessZoneControlCommand GetEntity(int id)
        {
            return this.DataService<IAccessZoneProxyService>().GetAccessZoneControlCommandById(id);
        }

        protected override void DeleteEntity(AccessZoneControlCommand entity)
        {
            var service = this.DataService<IAccessZoneProxyService>();
            // The zone is fetched by the entity's own AccessZoneID rather than by OwnerId, so the
            // removal goes to the zone that actually holds the assignment.
            service.RemoveAssignedAccessZoneControlCommand(service.GetById(entity.AccessZoneID), entity.ID);
        }

        protected override IAddViewPresenter CreateAddViewPresenter()
        {
            // The add dialog is created with null run parameters.
            return PresenterManager.CreatePresenterInstance<IAccessZoneControlCommandAddViewPresenter>(null);
        }

        protected override IEditViewPresenter CreateEditViewPresenter(int id)
        {
            // The assignment ID travels as a string run parameter; for example, ID 42 becomes
            // "42".
            return PresenterManager.CreatePresenterInstance<IAccessZoneControlCommandEditViewPresenter>(id.ToString());
        }

        protected override void FillControls(IList<ControlCommand> controlCommands, IList<Function> functions, AccessZoneControlCommand[] entities)
        {
            // Fills the two lookup lists first and then the rows, all taken from the arguments the
            // base class passes in.
            ListView.FillControlCommands(controlCommands);
            ListView.FillFunctions(functions);
            ListView.FillControls(entities);
        }
    }
}
