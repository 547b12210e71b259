/*
 * Adds an output to a hire terminal. The dialog offers the output lines of all devices of the
 * terminal's virtual controller and all functions. The new output is built from the dialog's
 * choices, including its priority, triggering, timer and signal settings, before the terminal
 * proxy service inserts it. The line's display text and the function are looked up from the chosen
 * IDs so the new row can show them.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Gives the hire terminal AddViewParameters.Id names an output: one of the output lines of its virtual
    /// controller's devices, with a function.
    /// </summary>
    [ViewPresenter]
    public class HireVirtualTerminalOutputAddViewPresenter : EntityAddViewPresenter<IVirtualTerminalOutputAddView, VirtualTerminalOutput>,
        IHireVirtualTerminalOutputAddViewPresenter, IVirtualTerminalOutputAddViewEvents
    {
        public HireVirtualTerminalOutputAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.HireVirtualTerminal;

        protected override bool FillView()
        {
            return this.Try(() =>
            {
                // Same lookup as the input dialog but with DeviceObjectKind.Out, so only output
                // lines are offered; a terminal that is not found gives an empty list.
                DialogView.FillOutputs(HireVirtualTerminalParts.DeviceObjects(Services, OwnerId, DeviceObjectKind.Out));
                DialogView.FillFunctions(Services.Data<IFunctionService>().GetAll());
            });
        }

        protected override VirtualTerminalOutput ReadEntity()
        {
            // Priority, triggering mode, timer, time unit, signal type, switching frequency,
            // pattern and cycle count are copied from the view as they are, with no check or
            // conversion here. The timer values come from the view's OutputTimmer and
            // OutputTimmerTimeUnit.
            return new VirtualTerminalOutput
            {
                VirtualTerminalID = OwnerId,
                DeviceObjectID = DialogView.OutputID,
                DeviceObjectDisplayDescription = HireVirtualTerminalParts.DeviceObjectDescription(Services, DialogView.OutputID),
                FunctionCode = DialogView.FunctionCode,
                Function = HireVirtualTerminalParts.Function(Services, DialogView.FunctionCode),
                Description = DialogView.Description,
                Priority = DialogView.Priority, TriggeringMode = DialogView.TriggeringMode, OutputTimer = DialogView.OutputTimmer,
                OutputTimerTimeUnit = DialogView.OutputTimmerTimeUnit, SignalType = DialogView.SignalType, SwitchingFrequency = DialogView.SwitchingFrequency,
                Pattern = DialogView.Pattern, NumberOfCycles = DialogView.NumberOfCycles
            };
        }

        /// <summary>
        /// The insert's result is what AddOutput returns for the new output.
        /// </summary>
        protected override int InsertEntity(VirtualTerminalOutput entity) => Services.Data<IVirtualTerminalProxyService>().AddOutput(entity);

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
    }
}
