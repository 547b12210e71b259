/*
 * Backs the dialog that edits one power supply output row, with its function, priority,
 * triggering, timer and signal settings. FillControls builds the output choices from the outputs
 * still available to the row's power supply plus the row's own output, loads the output functions
 * into _functions, fills the fields and then applies the loaded function. ReadControls copies the
 * fields back onto the row, and UpdateEntity hands the original row, the modified row and
 * clientWins to the proxy. The Show handlers open the output dialogs and update the output list
 * from what they return.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The edit dialog of one of the outputs a power supply uses: the output, its function and parameter.</summary>
    [ViewPresenter]
    public class PowerSupplyOutputEditViewPresenter : EntityEditViewPresenter<IPowerSupplyOutputEditView, PowerSupplyOutput>, IPowerSupplyOutputEditViewPresenter, IPowerSupplyOutputEditViewEvents
    {
        private IList<Function> _functions;

        public PowerSupplyOutputEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.PowerSupply;

        private IPowerSupplyProxyService Owners
        {
            get { return GetProxyService<IPowerSupplyProxyService>(); }
        }

        private IAccessControllerProxyService Controllers
        {
            get { return GetProxyService<IAccessControllerProxyService>(); }
        }

        private int AccessControllerId
        {
            // The owner comes from Original.PowerSupplyID, not from OwnerId; a power supply that
            // is not found gives controller 0.
            get { return Owners.GetById(Original.PowerSupplyID)?.AccessControllerID ?? 0; }
        }

        protected override PowerSupplyOutput GetEntity(int id)
        {
            return Owners.GetPowerSupplyOutputById(id);
        }

        protected override void FillControls(PowerSupplyOutput assigned)
        {
            var accessControllerId = AccessControllerId;
            var objects = Controllers.GetOutputsAvaliableForPowerSupply(assigned.PowerSupplyID).ToList();
            var own = Controllers.GetOutputById(assigned.OutputID);
            // The row's own output is put first when the available list lacks it: available
            // outputs 2 and 6 with own output 5 give 5, 2, 6, while own output 2 leaves the list
            // unchanged.
            if (own != null && objects.All(o => o.ID != own.ID))
            {
                objects.Insert(0, own);
            }
            DialogView.FillOutputs(objects);
            DialogView.FillFunctions(_functions = GetProxyService<IFunctionService>().GetPowerSupplyOutputFunctions(assigned.PowerSupplyID));
            DialogView.FillControls(assigned, new List<ListItem>());
            // Runs after the fields are filled, so the parameter controls follow the row's loaded
            // function code.
            OnFunctionChanged();
        }

        protected override void ReadControls(PowerSupplyOutput assigned)
        {
            // PowerSupplyID is not read back, so an edit keeps the row on its power supply.
            assigned.OutputID = DialogView.OutputID;
            assigned.FunctionCode = DialogView.FunctionCode;
            assigned.Priority = DialogView.Priority;
            assigned.TriggeringMode = DialogView.TriggeringMode;
            // The view's OutputTimmer and OutputTimmerTimeUnit fill OutputTimer and
            // OutputTimerTimeUnit.
            assigned.OutputTimer = DialogView.OutputTimmer;
            assigned.OutputTimerTimeUnit = DialogView.OutputTimmerTimeUnit;
            assigned.SignalType = DialogView.SignalType;
            assigned.SwitchingFrequency = DialogView.SwitchingFrequency;
            assigned.Pattern = DialogView.Pattern;
            assigned.NumberOfCycles = DialogView.NumberOfCycles;
            assigned.ParameterValue = DialogView.ParameterValue;
        }

        protected override void UpdateEntity(PowerSupplyOutput original, PowerSupplyOutput modified, bool clientWins)
        {
            Owners.UpdatePowerSupplyOutput(original, modified, clientWins);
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

        public void OnModulationParameterChanged()
        {
        }

        public void OnOutputChanged()
        {
        }

        public void OnFunctionChanged()
        {
            // The authorization callbacks are empty lambdas, so no authorization controls are
            // touched through them.
            new FunctionAssignSettings(() => { }, () => { }, DialogView.EnableParameterSettings,
                DialogView.ClearAndDisableParameterSettings, DialogView.SetParameterLabel, DialogView.FillParameterValues)
                .Apply(_functions, DialogView.FunctionCode, Services.GetService<IServerProxy>());
        }

        public void OnShowOutputAddView()
        {
            // Opens the output dialog with the power supply's controller ID; a returned output is
            // loaded, added and selected.
            var id = AssignedObjectDialogs.Show<IOutputAddViewPresenter, IOutputEditViewPresenter>(Services, View, AccessControllerId, null);
            if (id.HasValue)
            {
                DialogView.AddOutputAndSelectIt(Controllers.GetOutputById(id.Value));
            }
        }

        public void OnShowOutputEditView()
        {
            // Opens the dialog for the selected output with no controller ID; a returned ID
            // refreshes only that output's shown name.
            var id = AssignedObjectDialogs.Show<IOutputAddViewPresenter, IOutputEditViewPresenter>(Services, View, null, DialogView.OutputID);
            if (id.HasValue)
            {
                DialogView.SetOutputName(id.Value, Controllers.GetOutputById(id.Value).Name);
            }
        }
    }
}
