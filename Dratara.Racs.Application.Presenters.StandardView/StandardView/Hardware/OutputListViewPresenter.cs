/*
 * Lists outputs and starts their add, edit and delete dialogs. GetEntities picks the scope from
 * the parameters: a controller's outputs when the run parameters name one, else the single output
 * of the master-details ID, else every output. An add presenter is returned only inside a
 * controller's scope, because a new output is tied to its controller. Deleting goes through the
 * controller that owns the output.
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
    /// <summary>
    /// The list of outputs: those of the controller MasterDetailsViewParameters.Id when the view runs
    /// for a controller's outputs ("{id}_Outputs"), else the one output of that ID, else all outputs.
    /// </summary>
    [ViewPresenter]
    public class OutputListViewPresenter : EntityListViewPresenter<IOutputListView, Output>, IOutputListViewEvents
    {
        public OutputListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.Output;

        private IAccessControllerProxyService AccessControllers
        {
            get { return GetProxyService<IAccessControllerProxyService>(); }
        }

        protected override IEnumerable<Output> GetEntities()
        {
            // The parameter parsing is shared with InputListViewPresenter, and the "_Outputs"
            // suffix selects the outputs case. A value comes back only for the controller scope.
            var accessControllerId = InputListViewPresenter.GetAccessControllerId(MasterDetailsViewParameters, ViewRunParameters, "_Outputs");
            if (accessControllerId.HasValue)
            {
                return AccessControllers.GetOutputsByControllerId(accessControllerId.Value);
            }
            // An Id of 0 means no single output is meant, so the method falls through to all
            // outputs.
            if (MasterDetailsViewParameters != null && MasterDetailsViewParameters.Id != 0)
            {
                var output = AccessControllers.GetOutputById(MasterDetailsViewParameters.Id);
                // A missing output gives an empty list rather than a list holding null.
                return output == null ? new Output[0] : new[] { output };
            }
            return AccessControllers.GetAllOutputs();
        }

        protected override Output GetEntity(int id)
        {
            return AccessControllers.GetOutputById(id);
        }

        protected override void FillControls(Output[] outputs)
        {
            ListView.FillControls(outputs);
        }

        protected override IAddViewPresenter CreateAddViewPresenter(out object addViewParameters)
        {
            var accessControllerId = InputListViewPresenter.GetAccessControllerId(MasterDetailsViewParameters, ViewRunParameters, "_Outputs");
            // Outside a controller scope, Id becomes 0 and null is returned as the presenter, so
            // no add dialog is created.
            addViewParameters = new AddViewParameters { Id = accessControllerId ?? 0 };
            return accessControllerId.HasValue ? PresenterManager.CreatePresenterInstance<IOutputAddViewPresenter>() : null;
        }

        protected override IEditViewPresenter CreateEditViewPresenter(int id)
        {
            // The edit presenter receives the output ID as its run-parameter string.
            return PresenterManager.CreatePresenterInstance<IOutputEditViewPresenter>(id.ToString());
        }

        protected override void DeleteEntity(Output output)
        {
            // The output is deleted through the controller looked up by its AccessControllerID; a
            // null ID is looked up as 0.
            var accessController = AccessControllers.GetById(output.AccessControllerID.GetValueOrDefault());
            AccessControllers.DeleteOutput(accessController, true, output.ID);
        }
    }
}
