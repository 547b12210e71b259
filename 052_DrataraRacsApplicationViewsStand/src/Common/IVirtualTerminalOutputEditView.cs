/*
 * Describes the dialog that edits an existing virtual terminal output. It mirrors the add dialog's
 * Fill, Enable and Set methods and getters, with three differences: FillControls also takes the
 * VirtualTerminalOutput being edited, SetDefaultValuesForLedBuzzer replaces SetDefaultValues, and
 * NotifyViewFilled has a matching OnViewFilled callback in IVirtualTerminalOutputEditViewEvents.
 * The caller loads the lookups, adjusts which field groups are enabled, and reads the result back
 * through the get-only properties.
 */
using System.Collections.Generic;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Enumerations;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IVirtualTerminalOutputEditView : IEditView, IDialog, ICommandSource, IDialogLocalizableElements, IEditViewLocalizableElements, IVirtualTerminalOutputAssignViewLocalizableElements
    {
        IVirtualTerminalOutputEditViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Unlike the add dialog's FillControls, this one receives the stored output together with
        /// the time-unit list, so both must be ready before the call.
        /// </summary>
        void FillControls(VirtualTerminalOutput virtualTerminalOutput, IList<ListItem> timeUnits);

        void FillSwitchingFrequencies(IList<ListItem> switchingFrequencies);

        void FillOutputs(IList<DeviceObject> outputs);

        void FillFunctions(IList<Function> functions);

        void FillTriggeringMode(IList<ListItem> triggeringModes);

        void FillTriggeringModeWithoutSelectingFirst(IList<ListItem> triggeringModes);

        void EnableOutputTimmerFileds(bool enable);

        void FillSignalTypes(IList<SignalType> signalTypes);

        void FillNumberOfCyclesValues(IList<ParameterValue> numberOfCyclesValues);

        void EnableModulationSettings(bool enable);

        void EnableNumberOfCycles(bool enable);

        void EnableModulationType(bool enable);

        void PrepareModulationTypeControlForDisableTriggeringMode();

        /// <summary>
        /// Here the flag is named withSavingControlsValues, while the add dialog's counterpart
        /// calls it withSavingControlValues; this matters only to callers that use named arguments.
        /// </summary>
        void BlockSettingsAndSetTextToControls(bool withSavingControlsValues);

        void UnblockSettingsAndRestoreControlValues();

        void SetDefaultValuesForLedBuzzer(OutputLinkDefault outputLinkTemplate);

        void SetNumberOfCycles(int numberOfCycles);

        void SetOutputTimer(int outputtimerValue);

        void SetOutputTimerTimeUnit(byte typeOfTimeUnit);

        void SetTriggeringMode(OutputTriggeringMode triggeringMode);

        void NotifyViewFilled();

        int OutputID { get; }

        int FunctionCode { get; }

        byte OutputTimmerTimeUnit { get; }

        int OutputTimmer { get; }

        string Pattern { get; }

        byte Priority { get; }

        int SwitchingFrequency { get; }

        byte TriggeringMode { get; }

        int NumberOfCycles { get; }

        string Description { get; }

        int SignalType { get; }
    }
}
