/*
 * Lists the output rows of the automation point in OwnerId. Commands 1127–1129 map to add, edit
 * and delete. The rows are fetched and deleted through the automation point proxy service.
 * FillControls loads every output of the point's controller and the functions as lookups before
 * the rows.
 */
using System.Collections.Generic;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The outputs an automation point uses, with their functions.</summary>
    [ViewPresenter]
    public class AutomationPointOutputListViewPresenter : AssignedObjectListViewPresenter<IAutomationPointOutputListView, AutomationPointOutput>, IAutomationPointOutputListViewEvents
    {
        public AutomationPointOutputListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AutomationPoint;

        /// <summary>
        /// Command codes 1127, 1128 and 1129 drive add, edit and delete for this list.
        /// </summary>
        protected override short AddCommandCode => 1127;

        protected override short EditCommandCode => 1128;

        protected override short DeleteCommandCode => 1129;

        private IAutomationPointProxyService Owners
        {
            get { return GetProxyService<IAutomationPointProxyService>(); }
        }

        protected override IEnumerable<AutomationPointOutput> GetEntities()
        {
            return Owners.GetAutomationPointOutputs(OwnerId);
        }

        protected override AutomationPointOutput GetEntity(int id)
        {
            return Owners.GetAutomationPointOutputById(id);
        }

        protected override void FillControls(AutomationPointOutput[] assigned)
        {
            // The controller ID is 0 when the point is not found or has none.
            var accessControllerId = Owners.GetById(OwnerId)?.AccessControllerID ?? 0;
            // Every output of the controller is loaded, not just the available ones, so rows that
            // already use an output can show its name.
            ListView.FillOutputs(GetProxyService<IAccessControllerProxyService>().GetOutputsByControllerId(accessControllerId));
            ListView.FillFunctions(GetProxyService<IFunctionService>().GetAll());
            ListView.FillControls(assigned);
        }

        protected override IAddViewPresenter CreateAddViewPresenter()
        {
            // No run parameter is given to the add dialog. The edit dialog at the line below gets
            // the row ID as a string.
            return PresenterManager.CreatePresenterInstance<IAutomationPointOutputAddViewPresenter>();
        }

        protected override IEditViewPresenter CreateEditViewPresenter(int id)
        {
            return PresenterManager.CreatePresenterInstance<IAutomationPointOutputEditViewPresenter>(id.ToString());
        }

        protected override void DeleteEntity(AutomationPointOutput assigned)
        {
            // The point is fetched again and the row is removed by its ID.
            Owners.RemoveAssignedAutomationPointOutput(Owners.GetById(OwnerId), assigned.ID);
        }
    }
}
