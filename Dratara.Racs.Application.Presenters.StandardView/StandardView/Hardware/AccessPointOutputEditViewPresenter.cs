/*
 * Edits one output assignment of an access point. FillControls fills the available outputs, adding
 * the row's own output when it is missing, then the access point's output functions and the row's
 * values. It ends by calling OnFunctionChanged so the parameter controls match the loaded
 * function. ReadControls copies the dialog's output, function, timing, signal and parameter values
 * back onto the row, and UpdateEntity saves it through the access point service. The add and edit
 * dialog handlers update the output list from the output dialogs.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Core.Entities;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The edit dialog of one of the outputs an access point uses: the output, its function and parameter.</summary>
    [ViewPresenter]
    public class AccessPointOutputEditViewPresenter : EntityEditViewPresenter<IAccessPointOutputEditView, AccessPointOutput>, IAccessPointOutputEditViewPresenter, IAccessPointOutputEditViewEvents
    {
        /// <summary>
        /// Output functions of the row's access point. FillControls sets this field before
        /// OnFunctionChanged reads it.
        /// </summary>
        private IList<Function> _functions;

        public AccessPointOutputEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AccessPoint;

        private IAccessPointProxyService Owners
        {
            get { return GetProxyService<IAccessPointProxyService>(); }
        }

        private IAccessControllerProxyService Controllers
        {
            get { return GetProxyService<IAccessControllerProxyService>(); }
        }

        private int AccessControllerId
        {
            // The controller of the loaded row's access point, looked up again on each read; the
            // result is 0 when no access point is found.
            get { return Owners.GetById(Original.AccessPointID)?.AccessControllerID ?? 0; }
        }

        protected override AccessPointOutput GetEntity(int id)
        {
            return Owners.GetAccessPointOutputById(id);
        }

        protected override void FillControls(AccessPointOutput assigned)
        {
            var accessControllerId = AccessControllerId;
            var objects = Controllers.GetOutputsAvaliableForAccessPoint(assigned.AccessPointID).ToList();
            var own = Controllers.GetOutputById(assigned.OutputID);
            // The row's current output is put at the front when the available list lacks it. For
            // example, available [2, 6] with own output 9 gives [9, 2, 6], while own output 6 adds
            // nothing.
            if (own != null && objects.All(o => o.ID != own.ID))
            {
                objects.Insert(0, own);
            }
            DialogView.FillOutputs(objects);
            // The list is kept in _functions so OnFunctionChanged uses the same functions the view
            // shows.
            DialogView.FillFunctions(_functions = GetProxyService<IFunctionService>().GetAccessPointOutputFunctions(assigned.AccessPointID));
            DialogView.FillControls(assigned, new List<ListItem>());
            // Runs after the row's values are set, so the parameter controls reflect the loaded
            // function code.
            OnFunctionChanged();
        }

        /// <summary>
        /// The view's OutputTimmer properties map to OutputTimer and OutputTimerTimeUnit.
        /// AccessPointID is left unchanged, so the row keeps its access point.
        /// </summary>
        protected override void ReadControls(AccessPointOutput assigned)
        {
            assigned.OutputID = DialogView.OutputID;
            assigned.FunctionCode = DialogView.FunctionCode;
            assigned.Priority = DialogView.Priority;
            assigned.TriggeringMode = DialogView.TriggeringMode;
            assigned.OutputTimer = DialogView.OutputTimmer;
            assigned.OutputTimerTimeUnit = DialogView.OutputTimmerTimeUnit;
            assigned.SignalType = DialogView.SignalType;
            assigned.SwitchingFrequency = DialogView.SwitchingFrequency;
            assigned.Pattern = DialogView.Pattern;
            assigned.NumberOfCycles = DialogView.NumberOfCycles;
            assigned.ParameterValue = DialogView.ParameterValue;
        }

        protected override void UpdateEntity(AccessPointOutput original, AccessPointOutput modified, bool clientWins)
        {
            // The loaded and edited rows go to the service with the clientWins flag; the service
            // performs the save.
            Owners.UpdateAccessPointOutput(original, modified, clientWins);
        }

        public void OnTestCommand()
        {
        }

        public void OnTriggeringModeChanged()
        {
        }

        public void OnTriggeringTimeChanged()
        {
        }

        public void OnTriggeringTimeUnitChanged()
        {
        }

        public void OnSignalTypeChanged()
        {
        }

        public void OnOutputChanged()
        {
        }

        public void OnFunctionChanged()
        {
            // The authorization callbacks are empty lambdas, so only the parameter controls
            // respond to a function change.
            new FunctionAssignSettings(() => { }, () => { }, DialogView.EnableParameterSettings,
                DialogView.ClearAndDisableParameterSettings, DialogView.SetParameterLabel, DialogView.FillParameterValues)
                .Apply(_functions, DialogView.FunctionCode, Services.GetService<IServerProxy>());
        }

        public void OnShowOutputAddView()
        {
            // Opens the output dialogs with the controller ID and no output ID. A returned ID is
            // loaded and added as the selection.
            var id = AssignedObjectDialogs.Show<IOutputAddViewPresenter, IOutputEditViewPresenter>(Services, View, AccessControllerId, null);
            if (id.HasValue)
            {
                DialogView.AddOutputAndSelectIt(Controllers.GetOutputById(id.Value));
            }
        }

        public void OnShowOutputEditView()
        {
            // Opens the output dialogs with no controller ID and the selected output ID. A
            // returned ID refreshes only that entry's name.
            var id = AssignedObjectDialogs.Show<IOutputAddViewPresenter, IOutputEditViewPresenter>(Services, View, null, DialogView.OutputID);
            if (id.HasValue)
            {
                DialogView.SetOutputName(id.Value, Controllers.GetOutputById(id.Value).Name);
            }
        }

        public void OnModulationParameterChanged()
        {
        }

        public void OnViewFilled()
        {
        }
    }
}
