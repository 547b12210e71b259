using System.Collections.Generic;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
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

        private IAutomationPointProxyService Owners
        {
            get { return GetProxyService<IAutomationPointProxyService>(); }
        }

        protected override IList<AutomationPointInput> ReadAll()
        {
            return Owners.GetAutomationPointInputs(OwnerId);
        }

        protected override AutomationPointInput Read(int id)
        {
            return Owners.GetAutomationPointInputById(id);
        }

        protected override void Fill(AutomationPointInput[] assigned)
        {
            var accessControllerId = Owners.GetById(OwnerId)?.AccessControllerID ?? 0;
            ListView.FillInputs(GetProxyService<IAccessControllerProxyService>().GetInputsByControllerId(accessControllerId));
            ListView.FillFunctions(GetProxyService<IFunctionService>().GetAll());
            ListView.FillControls(assigned);
        }

        protected override IAddViewPresenter CreateAddViewPresenter()
        {
            return ViewPresenterManager.CreatePresenterInstance<IAutomationPointInputAddViewPresenter>();
        }

        protected override IEditViewPresenter CreateEditViewPresenter(int id)
        {
            return ViewPresenterManager.CreatePresenterInstance<IAutomationPointInputEditViewPresenter>(id.ToString());
        }

        protected override void Delete(AutomationPointInput assigned)
        {
            Owners.RemoveAssignedAutomationPointInput(Owners.GetById(OwnerId), assigned.ID);
        }
    }
}
