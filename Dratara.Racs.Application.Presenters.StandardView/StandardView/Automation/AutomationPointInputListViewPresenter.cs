/*
 * Lists the input records of the automation point OwnerId, together with the controller's inputs
 * and the functions so that each row can name them. Records are read in bulk or singly and deleted
 * through the automation point service. Adding opens the input add presenter, and editing opens
 * the edit presenter, started with the record ID as text.
 */
using System.Collections.Generic;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The inputs an automation point uses, with their functions.</summary>
    [ViewPresenter]
    public class AutomationPointInputListViewPresenter : AssignedObjectListViewPresenter<IAutomationPointInputListView, AutomationPointInput>, IAutomationPointInputListViewEvents
    {
        public AutomationPointInputListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AutomationPoint;

        protected override short AddCommandCode => 1124;

        protected override short EditCommandCode => 1125;

        protected override short DeleteCommandCode => 1126;

        private IAutomationPointProxyService Owners
        {
            get { return GetProxyService<IAutomationPointProxyService>(); }
        }

        protected override IEnumerable<AutomationPointInput> GetEntities()
        {
            return Owners.GetAutomationPointInputs(OwnerId);
        }

        protected override AutomationPointInput GetEntity(int id)
        {
            return Owners.GetAutomationPointInputById(id);
        }

        protected override void FillControls(AutomationPointInput[] assigned)
        {
            // The controller comes from the owning automation point, 0 when it is not found; all
            // of its inputs are passed, not just the available ones, so a row whose input is
            // already assigned can still be named.
            var accessControllerId = Owners.GetById(OwnerId)?.AccessControllerID ?? 0;
            ListView.FillInputs(GetProxyService<IAccessControllerProxyService>().GetInputsByControllerId(accessControllerId));
            ListView.FillFunctions(GetProxyService<IFunctionService>().GetAll());
            ListView.FillControls(assigned);
        }

        protected override IAddViewPresenter CreateAddViewPresenter()
        {
            return PresenterManager.CreatePresenterInstance<IAutomationPointInputAddViewPresenter>();
        }

        protected override IEditViewPresenter CreateEditViewPresenter(int id)
        {
            return PresenterManager.CreatePresenterInstance<IAutomationPointInputEditViewPresenter>(id.ToString());
        }

        protected override void DeleteEntity(AutomationPointInput assigned)
        {
            // Removal goes through the owning point entity, looked up again by OwnerId, together
            // with the record's ID.
            Owners.RemoveAssignedAutomationPointInput(Owners.GetById(OwnerId), assigned.ID);
        }
    }
}
