/*
 * Adds an output to an automation point. OwnerId is the point, and the point's controller is
 * looked up on demand. FillDefaults loads the outputs still available to the point and the
 * functions. ReadEntity builds a new row from the dialog. InsertEntity saves the row and then
 * finds its ID again. Two buttons open the shared output add and edit dialogs and merge their
 * result into the output list.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The dialog that gives an automation point (AddViewParameters.Id) one of its controller's outputs with a function.</summary>
    [ViewPresenter]
    public class AutomationPointOutputAddViewPresenter : AssignedObjectAddViewPresenter<IAutomationPointOutputAddView, AutomationPointOutput>, IAutomationPointOutputAddViewPresenter, IAutomationPointOutputAddViewEvents
    {
        public AutomationPointOutputAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AutomationPoint;

        /// <summary>
        /// Each read calls GetProxyService again; nothing is cached here.
        /// </summary>
        private IAutomationPointProxyService Owners
        {
            get { return GetProxyService<IAutomationPointProxyService>(); }
        }

        private IAccessControllerProxyService Controllers
        {
            get { return GetProxyService<IAccessControllerProxyService>(); }
        }

        /// <summary>
        /// Evaluates to 0 when the point is not found or has no controller (AccessControllerID is
        /// null).
        /// </summary>
        private int AccessControllerId
        {
            get { return Owners.GetById(OwnerId)?.AccessControllerID ?? 0; }
        }

        protected override void FillDefaults()
        {
            var accessControllerId = AccessControllerId;
            // Available outputs are asked for by automation point (OwnerId), not by controller ID.
            DialogView.FillOutputs(Controllers.GetOutputsAvaliableForAutomationPoint(OwnerId).ToList());
            DialogView.FillFunctions(GetProxyService<IFunctionService>().GetAll());
        }

        protected override AutomationPointOutput ReadEntity()
        {
            // The new row has no ID set. AutomationPointID comes from OwnerId, and every other
            // field is copied from the dialog.
            return new AutomationPointOutput { AutomationPointID = OwnerId, OutputID = DialogView.OutputID, FunctionCode = DialogView.FunctionCode,
                Priority = DialogView.Priority, TriggeringMode = DialogView.TriggeringMode, OutputTimer = DialogView.OutputTimmer,
                OutputTimerTimeUnit = DialogView.OutputTimmerTimeUnit, SignalType = DialogView.SignalType, SwitchingFrequency = DialogView.SwitchingFrequency,
                Pattern = DialogView.Pattern, NumberOfCycles = DialogView.NumberOfCycles };
        }

        protected override int InsertEntity(AutomationPointOutput assigned)
        {
            // The returned ID is found by a second query: the largest ID among the point's rows
            // for the same OutputID. For example, existing rows 5 and 9 for output 3 plus the new
            // row 12 give 12. If no row matches, Max throws InvalidOperationException.
            Owners.AssignAutomationPointOutput(Owners.GetById(OwnerId), assigned);
            return Owners.GetAutomationPointOutputs(OwnerId).Where(a => a.OutputID == assigned.OutputID).Max(a => a.ID);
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
        }

        public void OnShowOutputAddView()
        {
            // The controller ID is the owner of the new output. When the dialog is cancelled, the
            // nullable ID has no value and nothing changes.
            var id = AssignedObjectDialogs.Show<IOutputAddViewPresenter, IOutputEditViewPresenter>(Services, View, AccessControllerId, null);
            if (id.HasValue)
            {
                // The new output is fetched by ID and added to the list and selected, so the user
                // does not need to reopen the list.
                DialogView.AddOutputAndSelectIt(Controllers.GetOutputById(id.Value));
            }
        }

        public void OnShowOutputEditView()
        {
            // Edit passes no owner and the currently chosen OutputID. Afterwards only that
            // output's displayed name is refreshed.
            var id = AssignedObjectDialogs.Show<IOutputAddViewPresenter, IOutputEditViewPresenter>(Services, View, null, DialogView.OutputID);
            if (id.HasValue)
            {
                DialogView.SetOutputName(id.Value, Controllers.GetOutputById(id.Value).Name);
            }
        }
    }
}
