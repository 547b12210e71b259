/*
 * Presents the input list in three scopes, chosen in GetEntities: a controller's inputs when the
 * run parameters end in "_Inputs", the single input of MasterDetailsViewParameters.Id, or all
 * inputs. GetAccessControllerId holds the scope test, and the function key list also uses it with
 * its own suffix. The add dialog opens only in controller scope, edit opens by ID, and delete goes
 * through the input's controller.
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
    /// The list of inputs: those of the controller MasterDetailsViewParameters.Id when the view runs
    /// for a controller's inputs ("{id}_Inputs"), else the one input of that ID, else all inputs.
    /// </summary>
    [ViewPresenter]
    public class InputListViewPresenter : EntityListViewPresenter<IInputListView, Input>, IInputListViewEvents
    {
        public InputListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.Input;

        private IAccessControllerProxyService AccessControllers
        {
            get { return GetProxyService<IAccessControllerProxyService>(); }
        }

        /// <summary>The controller whose inputs are listed, or null.</summary>
        internal static int? GetAccessControllerId(MasterDetailsViewParameters parameters, string viewRunParameters, string suffix)
        {
            // The ID is taken from the parameters, not parsed from the string. Run parameters
            // "7_Inputs" with parameters.Id 7 give 7, while null parameters, null run parameters
            // or any other ending give null.
            return parameters != null && viewRunParameters != null && viewRunParameters.EndsWith(suffix) ? parameters.Id : (int?)null;
        }

        protected override IEnumerable<Input> GetEntities()
        {
            // Controller scope is checked first, so an Id of 0 in that scope still asks for
            // controller 0's inputs.
            var accessControllerId = GetAccessControllerId(MasterDetailsViewParameters, ViewRunParameters, "_Inputs");
            if (accessControllerId.HasValue)
            {
                return AccessControllers.GetInputsByControllerId(accessControllerId.Value);
            }
            if (MasterDetailsViewParameters != null && MasterDetailsViewParameters.Id != 0)
            {
                var input = AccessControllers.GetInputById(MasterDetailsViewParameters.Id);
                // An unknown ID yields an empty array instead of a null row.
                return input == null ? new Input[0] : new[] { input };
            }
            return AccessControllers.GetAllInputs();
        }

        protected override Input GetEntity(int id)
        {
            return AccessControllers.GetInputById(id);
        }

        protected override void FillControls(Input[] inputs)
        {
            ListView.FillKeypadShortcutValues(AccessDoorLookups.KeypadShortcutValues);
            ListView.FillControls(inputs);
        }

        protected override IAddViewPresenter CreateAddViewPresenter(out object addViewParameters)
        {
            var accessControllerId = GetAccessControllerId(MasterDetailsViewParameters, ViewRunParameters, "_Inputs");
            // Outside controller scope the add parameters carry Id 0 and no presenter is returned.
            addViewParameters = new AddViewParameters { Id = accessControllerId ?? 0 };
            return accessControllerId.HasValue ? PresenterManager.CreatePresenterInstance<IInputAddViewPresenter>() : null;
        }

        protected override IEditViewPresenter CreateEditViewPresenter(int id)
        {
            return PresenterManager.CreatePresenterInstance<IInputEditViewPresenter>(id.ToString());
        }

        protected override void DeleteEntity(Input input)
        {
            // An input without a controller ID resolves controller 0.
            var accessController = AccessControllers.GetById(input.AccessControllerID.GetValueOrDefault());
            AccessControllers.DeleteInput(accessController, true, input.ID);
        }
    }
}
