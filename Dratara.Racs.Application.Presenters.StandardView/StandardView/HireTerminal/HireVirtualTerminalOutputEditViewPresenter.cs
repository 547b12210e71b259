/*
 * Edits a hire terminal's output. The output is loaded by ID, and the dialog is filled with the
 * output lines of the terminal's virtual controller, all functions and the output's values. On
 * save, every field the dialog edits is written back onto the loaded output. The original copy,
 * the changed copy and the clientWins flag are passed to UpdateOutput as they come.
 */
using System.Collections.Generic;
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Edits a hire terminal's output: its line (among the output lines of the terminal's virtual controller),
    /// function and description.
    /// </summary>
    [ViewPresenter]
    public class HireVirtualTerminalOutputEditViewPresenter : EntityEditViewPresenter<IVirtualTerminalOutputEditView, VirtualTerminalOutput>,
        IHireVirtualTerminalOutputEditViewPresenter, IVirtualTerminalOutputEditViewEvents
    {
        public HireVirtualTerminalOutputEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.HireVirtualTerminal;

        private IVirtualTerminalProxyService Terminals => Services.Data<IVirtualTerminalProxyService>();

        protected override VirtualTerminalOutput GetEntity(int id) => Terminals.GetOutputById(id);

        protected override void FillControls(VirtualTerminalOutput entity)
        {
            // The terminal comes from the loaded output, since the edit dialog is given only the
            // output's own ID; an unknown terminal gives no lines.
            DialogView.FillOutputs(HireVirtualTerminalParts.DeviceObjects(Services, entity.VirtualTerminalID, DeviceObjectKind.Out));
            DialogView.FillFunctions(Services.Data<IFunctionService>().GetAll());
            // the terminal keeps no output timer, so no time units are offered
            DialogView.FillControls(entity, new List<ListItem>());
        }

        protected override void ReadControls(VirtualTerminalOutput entity)
        {
            // VirtualTerminalID is left as loaded, so the output stays with its terminal.
            entity.DeviceObjectID = DialogView.OutputID;
            // Looked up again from the chosen ID so the row's text matches the new line; it is
            // null when no device object has that ID.
            entity.DeviceObjectDisplayDescription = HireVirtualTerminalParts.DeviceObjectDescription(Services, DialogView.OutputID);
            entity.FunctionCode = DialogView.FunctionCode;
            entity.Function = HireVirtualTerminalParts.Function(Services, DialogView.FunctionCode);
            entity.Description = DialogView.Description;
            // The modulation settings are copied from the view unchanged, into the same fields the
            // add dialog fills, so an edited output holds the same set of values as a new one.
            entity.Priority = DialogView.Priority;
            entity.TriggeringMode = DialogView.TriggeringMode;
            entity.OutputTimer = DialogView.OutputTimmer;
            entity.OutputTimerTimeUnit = DialogView.OutputTimmerTimeUnit;
            entity.SignalType = DialogView.SignalType;
            entity.SwitchingFrequency = DialogView.SwitchingFrequency;
            entity.Pattern = DialogView.Pattern;
            entity.NumberOfCycles = DialogView.NumberOfCycles;
        }

        protected override void UpdateEntity(VirtualTerminalOutput original, VirtualTerminalOutput modified, bool clientWins) =>
            Terminals.UpdateOutput(original, modified, clientWins);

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

        public void OnViewFilled()
        {
        }
    }
}
