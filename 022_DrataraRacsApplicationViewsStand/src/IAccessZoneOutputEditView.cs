/*
 * Defines the form for editing an access zone output link, with the same lookups, enable switches,
 * Set methods and read-back properties as the add form. FillControls receives the existing
 * AccessZoneOutput to populate the form. There is no default-values call, because the initial
 * values come from that existing link.
 */
using System.Collections.Generic;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Enumerations;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAccessZoneOutputEditView : IEditView, ICommandSource, IOutputAssignViewLocalizableElements
    {
        new IAccessZoneOutputEditViewEvents EventsHandler { get; set; }

        /// <summary>
        /// FillControls gets the link being edited together with the time unit list; the other
        /// lookups are filled by their own calls.
        /// </summary>
        void FillControls(AccessZoneOutput accessZoneOutput, IList<ListItem> timeUnits);
        void FillSwitchingFrequencies(IList<ListItem> switchingFrequencies);
        void FillOutputs(IList<Output> outputs);
        void FillFunctions(IList<Function> functions);
        void FillTriggeringMode(IList<ListItem> triggeringModes);
        /// <summary>
        /// Selecting the first triggering mode relies on FillTriggeringMode having run first.
        /// </summary>
        void SelectFirstTriggeringMode();
        void EnableOutputTimmerFileds(bool enable);
        void FillSignalTypes(IList<SignalType> signalTypes);
        void FillNumberOfCyclesValues(IList<ParameterValue> numberOfCyclesValues);
        void EnableModulationSettings(bool enable);
        void EnableNumberOfCycles(bool enable);
        void EnableModulationType(bool enable);

        void SetFunction(int? functionId);
        void SetNumberOfCycles(int numberOfCycles);
        void SetOutputTimer(int outputTimerValue);
        void SetOutputTimerTimeUnit(byte typeOfTimeUnit);
        void SetTriggeringMode(OutputTriggeringMode triggeringMode);
        void SetSignalType(SignalTypes signalType);
        /// <summary>
        /// SetOutputName renames the entry with the given outputId, and AddOutputAndSelectIt
        /// inserts and selects a new output, so the outputs lookup needs no full refill.
        /// </summary>
        void SetOutputName(int outputId, string outputName);
        void AddOutputAndSelectIt(Output output);
        void PrepareModulationTypeControlForDisableTriggeringMode();

        /// <summary>
        /// These read the form's current values when the presenter saves. The byte-typed
        /// TriggeringMode and OutputTimmerTimeUnit mirror SetTriggeringMode's enum and
        /// SetOutputTimerTimeUnit's byte.
        /// </summary>
        int OutputID { get; }
        int FunctionCode { get; }
        byte OutputTimmerTimeUnit { get; }
        int OutputTimmer { get; }
        string Pattern { get; }
        byte Priority { get; }
        int SwitchingFrequency { get; }
        byte TriggeringMode { get; }
        int NumberOfCycles { get; }
        int SignalType { get; }
    }
}
