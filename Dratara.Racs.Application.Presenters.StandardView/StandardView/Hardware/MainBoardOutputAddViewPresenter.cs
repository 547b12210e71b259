/*
 * Adds one output assignment to a main board, identified by OwnerId. FillDefaults fills the
 * outputs offered for the board and the output functions of its controller. It stores the
 * functions in _functions, then calls OnFunctionChanged to set up the parameter controls for the
 * starting function. ReadEntity builds a MainBoardOutput from the dialog's function, parameter,
 * timing, signal and pattern fields. InsertEntity assigns it through the main board proxy service
 * and returns the new row's ID by reading the board's outputs back. The show handlers open the
 * output add or edit dialog and update the output list with the result.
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
    /// <summary>The dialog that gives a main board (AddViewParameters.Id) one of its controller's outputs with a function.</summary>
    [ViewPresenter]
    public class MainBoardOutputAddViewPresenter : AssignedObjectAddViewPresenter<IMainBoardOutputAddView, MainBoardOutput>, IMainBoardOutputAddViewPresenter, IMainBoardOutputAddViewEvents
    {
        /// <summary>
        /// Set by FillDefaults and read by OnFunctionChanged.
        /// </summary>
        private IList<Function> _functions;

        public MainBoardOutputAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.MainBoard;

        private IMainBoardProxyService Owners
        {
            get { return GetProxyService<IMainBoardProxyService>(); }
        }

        private IAccessControllerProxyService Controllers
        {
            get { return GetProxyService<IAccessControllerProxyService>(); }
        }

        private int AccessControllerId
        {
            // Falls back to 0 when the owning board is not found.
            get { return Owners.GetById(OwnerId)?.AccessControllerID ?? 0; }
        }

        protected override void FillDefaults()
        {
            var accessControllerId = AccessControllerId;
            // Unlike the input dialog, only outputs and functions are filled here, with no
            // schedules or access points.
            DialogView.FillOutputs(Controllers.GetOutputsAvaliableForMainBoard(OwnerId).ToList());
            DialogView.FillFunctions(_functions = GetProxyService<IFunctionService>().GetMainBoardOutputFunctionsByController(accessControllerId));
            // Called last, so the function list is already filled when the parameter controls are
            // set.
            OnFunctionChanged();
        }

        protected override MainBoardOutput ReadEntity()
        {
            // MainBoardID comes from OwnerId. ID keeps its default value until InsertEntity reads
            // it back.
            return new MainBoardOutput { MainBoardID = OwnerId, OutputID = DialogView.OutputID, FunctionCode = DialogView.FunctionCode, ParameterValue = DialogView.ParameterValue,
                Priority = DialogView.Priority, TriggeringMode = DialogView.TriggeringMode, OutputTimer = DialogView.OutputTimmer,
                OutputTimerTimeUnit = DialogView.OutputTimmerTimeUnit, SignalType = DialogView.SignalType, SwitchingFrequency = DialogView.SwitchingFrequency,
                Pattern = DialogView.Pattern, NumberOfCycles = DialogView.NumberOfCycles };
        }

        protected override int InsertEntity(MainBoardOutput assigned)
        {
            Owners.AssignMainBoardOutput(Owners.GetById(OwnerId), assigned);
            // Reads the board's outputs back and returns the largest ID among rows using the same
            // output: rows 5 and 18 on output 2 give 18. If no row matches, Max throws
            // InvalidOperationException.
            return Owners.GetMainBoardOutputs(OwnerId).Where(a => a.OutputID == assigned.OutputID).Max(a => a.ID);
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
            // Empty actions stand in for the authorization callbacks, so any enable or disable of
            // authorization settings does nothing here. The parameter callbacks act on the combo
            // parameter controls, and clearing clears all parameter settings.
            new FunctionAssignSettings(() => { }, () => { }, DialogView.EnableComboParameterSettings,
                DialogView.ClearAndDisableAllParameterSettings, DialogView.SetComboParameterLabel, DialogView.FillParameterValues)
                .Apply(_functions, DialogView.FunctionCode, Services.GetService<IServerProxy>());
        }

        public void OnShowOutputAddView()
        {
            // Creates an output on the board's controller. A returned ID is fetched, added to the
            // list and selected.
            var id = AssignedObjectDialogs.Show<IOutputAddViewPresenter, IOutputEditViewPresenter>(Services, View, AccessControllerId, null);
            if (id.HasValue)
            {
                DialogView.AddOutputAndSelectIt(Controllers.GetOutputById(id.Value));
            }
        }

        public void OnShowOutputEditView()
        {
            // Edits the selected output, with no controller ID. On a returned ID, only that
            // output's name in the list is refreshed.
            var id = AssignedObjectDialogs.Show<IOutputAddViewPresenter, IOutputEditViewPresenter>(Services, View, null, DialogView.OutputID);
            if (id.HasValue)
            {
                DialogView.SetOutputName(id.Value, Controllers.GetOutputById(id.Value).Name);
            }
        }
    }
}
