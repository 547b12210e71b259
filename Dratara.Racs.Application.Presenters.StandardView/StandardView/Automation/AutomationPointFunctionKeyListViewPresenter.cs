/*
 * Lists the function key records of the automation point OwnerId, together with the controller's
 * function keys and the functions so that each row can name them. Records are read in bulk or
 * singly and deleted through the automation point service. Adding opens the function key add
 * presenter, and editing opens the edit presenter, started with the record ID as text.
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
    /// <summary>The function keys an automation point uses, with their functions.</summary>
    [ViewPresenter]
    public class AutomationPointFunctionKeyListViewPresenter : AssignedObjectListViewPresenter<IAutomationPointFunctionKeyListView, AutomationPointFunctionKey>, IAutomationPointFunctionKeyListViewEvents
    {
        public AutomationPointFunctionKeyListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AutomationPoint;

        protected override short AddCommandCode => 1130;

        protected override short EditCommandCode => 1131;

        protected override short DeleteCommandCode => 1132;

        private IAutomationPointProxyService Owners
        {
            get { return GetProxyService<IAutomationPointProxyService>(); }
        }

        protected override IEnumerable<AutomationPointFunctionKey> GetEntities()
        {
            return Owners.GetAutomationPointFunctionKeys(OwnerId);
        }

        protected override AutomationPointFunctionKey GetEntity(int id)
        {
            return Owners.GetAutomationPointFunctionKeyById(id);
        }

        protected override void FillControls(AutomationPointFunctionKey[] assigned)
        {
            // The controller comes from the owning automation point, 0 when it is not found; all
            // of that controller's keys are passed, not just the available ones, so a row whose
            // key is already assigned can still be named.
            var accessControllerId = Owners.GetById(OwnerId)?.AccessControllerID ?? 0;
            ListView.FillFunctionKeys(GetProxyService<IAccessControllerProxyService>().GetFunctionKeysByControllerId(accessControllerId));
            ListView.FillFunctions(GetProxyService<IFunctionService>().GetAll());
            ListView.FillControls(assigned);
        }

        protected override IAddViewPresenter CreateAddViewPresenter()
        {
            return PresenterManager.CreatePresenterInstance<IAutomationPointFunctionKeyAddViewPresenter>();
        }

        protected override IEditViewPresenter CreateEditViewPresenter(int id)
        {
            return PresenterManager.CreatePresenterInstance<IAutomationPointFunctionKeyEditViewPresenter>(id.ToString());
        }

        protected override void DeleteEntity(AutomationPointFunctionKey assigned)
        {
            // Removal goes through the owning point entity, looked up again by OwnerId, together
            // with the record's ID.
            Owners.RemoveAssignedAutomationPointFunctionKey(Owners.GetById(OwnerId), assigned.ID);
        }
    }
}
