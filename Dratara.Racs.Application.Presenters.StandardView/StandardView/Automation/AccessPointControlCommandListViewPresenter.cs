/*
 * Lists the control commands assigned to one access point and adds display texts for each row's
 * function parameter. Every row, whether loaded as a list or singly, goes through
 * WithParameterTexts. That method calls FunctionParameterTexts.Apply with all functions, the
 * server proxy and a setter for the two display properties. Deleting loads the owning point from
 * the row first.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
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
        : ControlCommandAssignedListViewPresenter<IAccessPointControlCommandListView, AccessPointControlCommand>,
          IAccessPointControlCommandListViewEvents
    {
        public AccessPointControlCommandListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        /// <summary>
        /// This list's own add, edit and delete command codes, overriding the base ones.
        /// </summary>
        protected override short AddCommandCode => 1143;

        protected override short EditCommandCode => 1144;

        protected override short DeleteCommandCode => 1145;

        public override short SystemObjectCode
        {
            get { return (short)RacsSystemObjectCodes.AccessPointControlCommand; }
        }

        protected override IEnumerable<AccessPointControlCommand> GetEntities()
        {
            // ToArray turns the rows into an array, so all of them go to WithParameterTexts in one
            // call and the functions are fetched once.
            return WithParameterTexts(this.DataService<IAccessPointProxyService>().GetAccessPointControlCommands(OwnerId).ToArray());
        }

        protected override AccessPointControlCommand GetEntity(int id)
        {
            // The single row is wrapped in a one-element params array, and the first element of
            // the result is returned.
            return WithParameterTexts(this.DataService<IAccessPointProxyService>().GetAccessPointControlCommandById(id))[0];
        }

        protected override void DeleteEntity(AccessPointControlCommand entity)
        {
            var service = this.DataService<IAccessPointProxyService>();
            // Loads the owning point from the row's point ID, then removes the row's ID from it.
            service.RemoveAssignedAccessPointControlCommand(service.GetById(entity.AccessPointID), entity.ID);
        }

        protected override IAddViewPresenter CreateAddViewPresenter()
        {
            return PresenterManager.CreatePresenterInstance<IAccessPointControlCommandAddViewPresenter>(null);
        }

        protected override IEditViewPresenter CreateEditViewPresenter(int id)
        {
            // The edit dialog gets the assignment ID as text.
            return PresenterManager.CreatePresenterInstance<IAccessPointControlCommandEditViewPresenter>(id.ToString());
        }

        protected override void FillControls(IList<ControlCommand> controlCommands, IList<Function> functions, AccessPointControlCommand[] entities)
        {
            ListView.FillControlCommands(controlCommands);
            ListView.FillFunctions(functions);
            ListView.FillControls(entities);
        }

        /// <summary>The rows with their parameters' texts, as the assign dialogs show the parameter.</summary>
        private AccessPointControlCommand[] WithParameterTexts(params AccessPointControlCommand[] rows)
        {
            // The lambda writes the type text into ParameterTypeDisplayText and the value text
            // into ParameterValueDisplayText of each row.
            return FunctionParameterTexts.Apply(this.DataService<IFunctionService>().GetAll(), Services.GetService<IServerProxy>(), (r, type, value) => { r.ParameterTypeDisplayText = type; r.ParameterValueDisplayText = value; }, rows);
        }
    }
}
